#!/usr/bin/env bash
# Builds SAD, starts the stand-ins unless they are running, and runs the program from its
# output folder (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SAD.slnx
stubs/iniciar.sh
cd SAD/bin/Debug/net48
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono SAD.exe; else exec mono SAD.exe; fi
