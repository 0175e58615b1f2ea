#!/usr/bin/env bash
# ./run.sh test: install what is missing, build everything and run all tests.
set -euo pipefail
cd "$(dirname "$0")"

missing=""
for p in mono-devel libgdiplus; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi

dotnet build tests/Tests.csproj -nologo -v q
cd tests/bin/Debug/net48
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll -parallel none
