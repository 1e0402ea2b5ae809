#!/usr/bin/env bash
# Starts the site as start.sh does, runs the tests against it, then stops what it started.
set -uo pipefail
cd "$(dirname "$0")"
./start.sh || { ./start.sh stop; exit 1; }
dotnet test tests/Talralor.Tests -nologo 2>&1 | tee .run/test.log
status=${PIPESTATUS[0]}
./start.sh stop
# The runner's summary as one plain line.
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' .run/test.log
exit "$status"
