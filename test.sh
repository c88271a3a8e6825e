#!/usr/bin/env bash
# Builds everything, starts fresh stand-ins and runs all tests under Xvfb, then stops the stand-ins.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build SAD.slnx || exit 1
stubs/iniciar.sh --nuevo || { stubs/detener.sh; exit 1; }
rm -rf tests/SAD.Tests/TestResults
xvfb-run -a dotnet test tests/SAD.Tests --no-build --logger "trx;LogFileName=resultado.trx" "$@"
rc=$?
stubs/detener.sh
# The counts as one plain closing line.
sed -n 's/.*<Counters [^>]*passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' tests/SAD.Tests/TestResults/resultado.trx 2>/dev/null
exit $rc
