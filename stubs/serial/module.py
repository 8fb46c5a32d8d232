#!/usr/bin/env python3
"""Stands for the section module on its serial port (run by socat EXEC:, port bytes on stdin/stdout).
Frames as SyncDeviceToModuleEE sends them: AA 55 Cmd LenLo LenHi Data[Len] Sum, Sum = (Cmd+LenLo+LenHi+Data) mod 256.
Answers 06 (ACK) to a good frame and 15 (NAK) to a bad checksum or unknown command.
'E': EEPROM image, written to $MODULE_EEPROM (default module_eeprom.bin).
'F': next firmware block, kept; 'G': firmware complete, written to $MODULE_FIRMWARE (default module_firmware.bin)."""
import os
from port import read, out
eeprom = os.environ.get("MODULE_EEPROM", "module_eeprom.bin")
firmware = os.environ.get("MODULE_FIRMWARE", "module_firmware.bin")
blocks = b""
while True:
    if read(1) != b"\xaa" or read(1) != b"\x55": continue
    cmd, lo, hi = read(3)
    data = read(lo + 256 * hi)
    ok = read(1)[0] == (cmd + lo + hi + sum(data)) & 0xFF
    if ok and cmd == 0x45: open(eeprom, "wb").write(data)
    elif ok and cmd == 0x46: blocks += data
    elif ok and cmd == 0x47: open(firmware, "wb").write(blocks); blocks = b""
    else: ok = False
    out.write(b"\x06" if ok else b"\x15"); out.flush()
