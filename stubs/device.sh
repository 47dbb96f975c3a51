#!/usr/bin/env bash
# Starts the device stand-in (stubs/KalDevice, not the real device) behind a pseudo-terminal
# linked at the path given first (default /dev/ttyUSB0); further arguments go to the stand-in,
# e.g. stubs/device.sh /dev/ttyUSB0 --rev 2.6. Runs until it is stopped.
here=$(cd "$(dirname "$0")" && pwd)
link=${1:-/dev/ttyUSB0}
shift
exe="$here/KalDevice/bin/Debug/net48/KalDevice.exe"
[ -f "$exe" ] || dotnet build "$here/KalDevice" -v q >&2 || exit 1
exec socat PTY,link="$link",raw,echo=0 EXEC:"mono $exe $*"
