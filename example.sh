#!/bin/bash
# Runs one dialog of the example as the display's main program opens it:
#   ./example.sh offset|tool|playstop|marchar|...
# Starts its own Xvfb (on a free display) unless DISPLAY is set, builds the example, puts the stand-in of
# the external tools (stubs/tools/tool-standin) under each tool name beside the assembly, and
# runs it there (the tools started by bare name are looked for in the working folder).
# The stand-in logs each start to tools.log in that folder.
cd "$(dirname "$0")"
OUT=Example/bin/Debug/net48
dotnet build Example/Example.csproj -nologo -v q || exit 1
for n in PantallaTool11.exe ConfIbTDToolConectCE-253.exe UpdateSysFileDat7.exe GetLogsSistem.exe NexzRTBase_V1.exe; do
	ln -sf "$PWD/stubs/tools/tool-standin" "$OUT/$n"
done
# Stand-in of Windows CE's coredll.dll (GestionWorksSectEx.SaveBmp), found by Mono beside SectConf.dll
[ -f $OUT/libcoredll.so ] || gcc -shared -fPIC -o $OUT/libcoredll.so stubs/coredll/coredll.c || exit 1
# "jobs": the sample job and map of tests/data in the folders beside the example, copied once
if [ "$1" = jobs ] && [ ! -d $OUT/Jobs ]; then
	cp -r tests/data/jobs $OUT/Jobs && cp -r tests/data/maps $OUT/Maps
fi
if [ -z "$DISPLAY" ]; then
	NUM=$(mktemp)
	Xvfb -displayfd 3 -screen 0 1024x768x24 3>"$NUM" & XPID=$!
	trap 'kill $XPID; rm -f "$NUM"' EXIT
	while [ ! -s "$NUM" ]; do sleep 0.1; done
	export DISPLAY=:$(cat "$NUM")
fi
# The GNSS receiver on COM1 and the section module on COM2 (stubs/serial), behind socat ptys in
# that folder; the shim it builds there lets Mono's SerialPort open them
PIDS=$(sh stubs/serial/ports.sh $OUT) || exit 1
trap 'kill $PIDS ${XPID:-} 2>/dev/null; rm -f "${NUM:-}"' EXIT
cd $OUT
LD_PRELOAD="$PWD/ttyshim.so" MONO_IOMAP=all mono Example.exe "$@"
