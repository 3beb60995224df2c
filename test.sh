#!/usr/bin/env bash
# Builds the program and runs all tests: the net48 test host runs under Mono, the forms under Xvfb
# (a private one when there is no display), with the Kernel32/serial stand-in from stubs/ preloaded.
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" bash "$0" "$@"
fi
dotnet build src -nologo -v q
export MONO_IOMAP=all LD_PRELOAD="$PWD/src/bin/Debug/net48/libwin32stand.so"
dotnet test tests -nologo
