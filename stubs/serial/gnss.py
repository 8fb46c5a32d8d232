#!/usr/bin/env python3
"""Stands for the u-blox GNSS receiver on its serial port (run by socat EXEC:, port bytes on stdin/stdout).
Reads UBX frames (B5 62 Class Id Len(U2 LE) Payload CK_A CK_B, 8-bit Fletcher over Class..Payload) and
appends each one received to $GNSS_LOG (default gnss_received.ubx). A CFG message (class 0x06) with a good
checksum gets UBX-ACK-ACK for its class/id; a CFG-GNSS payload that is not 4 + 8*numConfigBlocks long
gets UBX-ACK-NAK; a bad checksum gets no answer."""
import os
from port import read, out
log = os.environ.get("GNSS_LOG", "gnss_received.ubx")
def ubx(cls, id, payload):
    body = bytes([cls, id, len(payload) & 0xFF, len(payload) >> 8]) + payload
    a = b = 0
    for x in body: a = (a + x) & 0xFF; b = (b + a) & 0xFF
    return b"\xb5\x62" + body + bytes([a, b])
while True:
    if read(1) != b"\xb5" or read(1) != b"\x62": continue
    cls, id, lo, hi = read(4)
    payload = read(lo + 256 * hi)
    frame = ubx(cls, id, payload)
    if read(2) != frame[-2:] or cls != 0x06: continue
    open(log, "ab").write(frame)
    ok = not (id == 0x3E and (len(payload) < 4 or len(payload) != 4 + 8 * payload[3]))
    out.write(ubx(0x05, 0x01 if ok else 0x00, bytes([cls, id]))); out.flush()
