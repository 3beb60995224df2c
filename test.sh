#!/usr/bin/env bash
# Builds the program and runs all tests: the net48 test host runs under Mono, the forms under Xvfb
# (a private one when there is no display), with the Kernel32/serial stand-in from stubs/ preloaded.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
	Xvfb :97 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
	trap 'kill $! 2>/dev/null || true' EXIT
	export DISPLAY=:97
	sleep 1
fi
export MONO_IOMAP=all LD_PRELOAD="$PWD/src/bin/Debug/net48/libwin32stand.so"
dotnet test tests -nologo
