#!/usr/bin/env bash
# Builds the solution and the pty shim, then runs every test under Mono and Xvfb.
set -u
cd "$(dirname "$0")"
dotnet build -nologo -v q AvionicsInstrumentControlDemo.sln || exit 1
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl || exit 1
out=tests/bin/Debug/net48
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a mono "$out/xunit.console.exe" "$out/GroundStation.Tests.dll" | tee "$out/summary.txt"
status=${PIPESTATUS[0]}
# xunit's own summary, restated as the plain "N passed, N failed" line.
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out/summary.txt" \
  | awk -F'[:,] *' '{ printf "tests: %d passed, %d failed, %d skipped\n", $2 - $4 - $6 - $8, $4 + $6, $8 }'
exit "$status"
