#!/bin/sh
# Puts the stand-in devices on the serial ports in folder DIR (default: the working folder):
# builds the LD_PRELOAD shim DIR/ttyshim.so (export LD_PRELOAD=DIR/ttyshim.so for mono), then
# starts socat with the GNSS receiver stand-in on DIR/COM$ANTENA (default 1) and the section
# module stand-in on DIR/COM$MODULE (default 2). Files they keep: DIR/gnss_received.ubx,
# DIR/module_eeprom.bin, DIR/module_firmware.bin. Prints the socat process ids (kill them to stop).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
DIR=$(cd "${1:-.}" && pwd)
gcc -shared -fPIC -O2 -o "$DIR/ttyshim.so" "$HERE/ttyshim.c" -ldl
cd "$DIR"
GNSS_LOG="$DIR/gnss_received.ubx" socat pty,link="$DIR/COM${ANTENA:-1}",raw,echo=0 EXEC:"$HERE/gnss.py" >/dev/null 2>&1 &
echo $!
MODULE_EEPROM="$DIR/module_eeprom.bin" MODULE_FIRMWARE="$DIR/module_firmware.bin" \
	socat pty,link="$DIR/COM${MODULE:-2}",raw,echo=0 EXEC:"$HERE/module.py" >/dev/null 2>&1 &
echo $!
while [ ! -e "$DIR/COM${ANTENA:-1}" ] || [ ! -e "$DIR/COM${MODULE:-2}" ]; do sleep 0.1; done
