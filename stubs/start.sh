#!/usr/bin/env bash
# Starts the device stand-in at /dev/ttyUSB0 (arguments go to the stand-in, e.g. --rev 2.6),
# then the program under Mono with the pseudo-terminal shim; the stand-in stops with the program.
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl || exit 1
dotnet build "$here/../src" -v q >&2 && dotnet build "$here/KalDevice" -v q >&2 || exit 1
"$here/device.sh" /dev/ttyUSB0 "$@" &
device=$!
trap 'kill $device' EXIT
sleep 1
MONO_IOMAP=all LD_PRELOAD="$here/ptyshim.so" mono "$here/../src/bin/Debug/net48/KALx00.exe"
