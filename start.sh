#!/usr/bin/env bash
# Builds the program and starts it with what it needs from stubs/: first the board stand-in
# (stubs/board_standin.py: the controller board on 127.0.0.1:14139 and the RS485 drive node on a
# pseudo-terminal linked at ./COM1 in the run folder), then Inverter.exe under Mono with the
# Kernel32/serial-line stand-in preloaded and stubs/fonts.conf as its font setup; under a private
# Xvfb display when there is no display. The stand-in stops when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" bash "$0" "$@"
fi
ROOT=$PWD
dotnet build src -nologo -v q
cd src/bin/Debug/net48
rm -f COM1
python3 "$ROOT/stubs/board_standin.py" --serial ./COM1 &
BOARD=$!
trap 'kill $BOARD 2>/dev/null || true; wait $BOARD 2>/dev/null || true' EXIT
# The stand-in links ./COM1 once it listens on TCP/IP.
for i in $(seq 100); do
	[ -L COM1 ] && break
	kill -0 $BOARD 2>/dev/null || { echo "board stand-in failed to start" >&2; exit 1; }
	sleep 0.1
done
FONTCONFIG_FILE="$ROOT/stubs/fonts.conf" MONO_IOMAP=all LD_PRELOAD="$PWD/libwin32stand.so" mono Inverter.exe
