#!/usr/bin/env bash
# Stops the stand-ins that stubs/iniciar.sh started. PostgreSQL is left running.
estado=/tmp/sad-stubs
for pid in "$estado"/*.pid; do
  [ -e "$pid" ] || continue
  kill "$(cat "$pid")" 2>/dev/null || true
  rm -f "$pid"
done
