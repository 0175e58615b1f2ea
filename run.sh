#!/usr/bin/env bash
# ./run.sh test: install what is missing, build everything and run all tests.
set -euo pipefail
cd "$(dirname "$0")"

missing=""
for p in mono-devel libgdiplus socat; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi

dotnet build tests/Tests.csproj -nologo -v q
gcc -shared -fPIC -O2 -o stubs/modemlines/libmodemlines.so stubs/modemlines/modemlines.c -ldl
export MONO_IOMAP=all
preload="$PWD/stubs/modemlines/libmodemlines.so"
cd tests/bin/Debug/net48
# Run beside the program's files, so that its BaseDirectory is this folder, as the program's is.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* .
LD_PRELOAD="$preload" mono xunit.console.exe Tests.dll -noappdomain -parallel none
