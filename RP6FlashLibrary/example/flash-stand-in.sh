#!/usr/bin/env bash
# Flashes HEXFILE with the example into the RP6 bootloader stand-in (stubs/rp6boot.py) on a pty.
# usage: flash-stand-in.sh HEXFILE [IMAGE] [LOGFILE] [-- stand-in options: --board control ...]
# The stand-in writes the image it receives to IMAGE (default: image.bin).
set -euo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
hex=$1; image=${2:-image.bin}; log=${3:-}
shift $(( $# < 3 ? $# : 3 )); [ "${1:-}" = "--" ] && shift
gcc -shared -fPIC -o "$root/stubs/ptyserial.so" "$root/stubs/ptyserial.c" -ldl
dotnet build -v q "$root/RP6FlashLibrary/example/FlashExample.csproj" > /dev/null
coproc BOOT { exec python3 "$root/stubs/rp6boot.py" "$image" "$@"; }
trap 'kill $BOOT_PID' EXIT
read -r pty <&"${BOOT[0]}"
LD_PRELOAD="$root/stubs/ptyserial.so" mono "$root/RP6FlashLibrary/example/bin/Debug/net48/FlashExample.exe" "$pty" "$hex" $log
