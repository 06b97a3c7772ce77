#!/usr/bin/env bash
# Builds and starts the ground station with Mono: on the desktop when DISPLAY is set, else
# under Xvfb. The pty shim is preloaded so that a socat pty can stand in for the serial adapter.
set -eu
cd "$(dirname "$0")"
dotnet build -nologo -v q AvionicsInstrumentControlDemo.sln >/dev/null
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
exe=src/bin/Debug/net48/AvionicsInstrumentControlDemo.exe
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; fi
exec xvfb-run -a -s "-screen 0 1400x900x24" mono "$exe"
