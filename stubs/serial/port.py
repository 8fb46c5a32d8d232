"""The serial port of a stand-in device run by socat EXEC: (port bytes on stdin/stdout); shared by gnss.py and module.py."""
import sys
inp, out = sys.stdin.buffer, sys.stdout.buffer
def read(n):
    """The next n bytes of the port; ends the device when socat closes it."""
    b = b""
    while len(b) < n:
        c = inp.read(n - len(b))
        if not c: sys.exit(0)
        b += c
    return b
