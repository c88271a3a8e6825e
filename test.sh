#!/usr/bin/env bash
# Builds everything, starts fresh stand-ins and runs all tests under Xvfb, then stops the stand-ins.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build SAD.slnx || exit 1
stubs/iniciar.sh --nuevo || { stubs/detener.sh; exit 1; }
xvfb-run -a dotnet test tests/SAD.Tests --no-build "$@"
rc=$?
stubs/detener.sh
exit $rc
