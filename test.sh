#!/usr/bin/env bash
# Builds the library, the example and the tests, then runs every test under Mono (needs DISPLAY: an X server).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Example/Example.csproj -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
gcc -shared -fPIC -o $out/libcoredll.so stubs/coredll/coredll.c
gcc -shared -fPIC -o $out/ttyshim.so stubs/serial/ttyshim.c -ldl
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
LD_PRELOAD="$PWD/$out/ttyshim.so" mono "$runner" $out/Tests.dll "$@"
