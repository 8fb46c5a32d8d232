#!/bin/bash
# Runs one dialog of the example as the display's main program opens it:
#   ./example.sh offset|tool|playstop|marchar|...
# Starts Xvfb on :99 unless DISPLAY is set, builds the example if needed, puts the stand-in of
# the external tools (stubs/tools/tool-standin) under each tool name beside the assembly, and
# runs it there (the tools started by bare name are looked for in the working folder).
# The stand-in logs each start to tools.log in that folder.
cd "$(dirname "$0")"
OUT=Example/bin/Debug/net48
[ -f $OUT/Example.exe ] || dotnet build Example/Example.csproj || exit 1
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
	Xvfb :99 -screen 0 1024x768x24 & XPID=$!
	export DISPLAY=:99
	sleep 1
fi
cd $OUT
MONO_IOMAP=all mono Example.exe "$@"
RC=$?
[ -n "$XPID" ] && kill $XPID
exit $RC
