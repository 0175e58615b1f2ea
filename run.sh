#!/usr/bin/env bash
# ./run.sh test                install what is missing, build everything and run all tests.
# ./run.sh start [PRESETS...]  the same install and build, then start the program against the
#                              device stand-in, which takes the presets (e.g. 3000=1600,0,1600).
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-test}
shift || true

missing=""
for p in mono-devel libgdiplus socat xvfb xauth fonts-wqy-zenhei; do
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
xvfb=""
[ -n "${DISPLAY:-}" ] || xvfb="xvfb-run -a"

if [ "$mode" = start ]; then
    # A fresh pseudo-terminal pair: the program's end under /dev, where the port list finds it.
    dir=$(mktemp -d)
    port=/dev/ttyUSB-brisazo$$
    trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$dir"' EXIT
    socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dir/dev" &
    while [ ! -e "$dir/dev" ]; do sleep 0.1; done
    mono stubs/Device/bin/Debug/net48/Device.exe "$dir/dev" "$@" &
    bin=src/bin/Debug/net48
    sed -i "s|CPortName=\"[^\"]*\"|CPortName=\"$port\"|" $bin/Config/JY_SerialPort.xml
    $xvfb env LD_PRELOAD="$preload" mono $bin/BrisaZo.exe
    exit
fi

cd tests/bin/Debug/net48
# Run beside the program's files, so that its BaseDirectory is this folder, as the program's is.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* .
$xvfb env LD_PRELOAD="$preload" mono xunit.console.exe Tests.dll -noappdomain -parallel none
