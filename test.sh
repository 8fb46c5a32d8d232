#!/usr/bin/env bash
# Builds the library and the tests, then runs every test under Mono (needs DISPLAY: an X server).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
gcc -shared -fPIC -o tests/bin/Debug/net48/libcoredll.so stubs/coredll/coredll.c
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
