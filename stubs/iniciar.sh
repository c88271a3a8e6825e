#!/usr/bin/env bash
# Starts what SAD talks to, on this machine only: PostgreSQL with the SPDV schema and seed,
# the web API and Telegram stand-in (stubs/Servidor) and the SQL Server stand-in (stubs/ServidorSql).
# A stand-in already listening on its port is left running. Expects `dotnet build SAD.slnx` first.
# With --nuevo, running stand-ins are stopped first and the SPDV database is loaded afresh.
set -euo pipefail
raiz=$(cd "$(dirname "$0")/.." && pwd)
estado=/tmp/sad-stubs
mkdir -p "$estado"

escuchando() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
esperar() {
  for _ in $(seq 1 100); do escuchando "$1" && return 0; sleep 0.2; done
  echo "no responde el puerto $1; ver $estado/$2.log" >&2; return 1
}

if [ "${1:-}" = "--nuevo" ]; then "$raiz/stubs/detener.sh"; fi

# PostgreSQL (Debian's cluster) and the database behind the SPDV stand-in.
pg_ctlcluster 15 main start 2>/dev/null || true
esperar 5432 postgresql
if [ "${1:-}" = "--nuevo" ] || ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='spdv'\"" | grep -q 1; then
  su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
DROP DATABASE IF EXISTS spdv;
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'spdv') THEN CREATE ROLE spdv LOGIN PASSWORD 'spdv'; END IF; END $$;
CREATE DATABASE spdv OWNER spdv;
SQL
  PGPASSWORD=spdv psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U spdv -d spdv -f "$raiz/stubs/ServidorSql/spdv.sql"
fi

iniciar() { # nombre puerto dll [argumentos]
  local nombre=$1 puerto=$2 dll=$3; shift 3
  escuchando "$puerto" && return 0
  (cd "$(dirname "$dll")" && exec dotnet "$dll" "$@") > "$estado/$nombre.log" 2>&1 &
  echo $! > "$estado/$nombre.pid"
  esperar "$puerto" "$nombre"
}
iniciar Servidor 5080 "$raiz/stubs/Servidor/bin/Debug/net10.0/Servidor.dll" --urls http://127.0.0.1:5080
iniciar ServidorSql 14330 "$raiz/stubs/ServidorSql/bin/Debug/net10.0/ServidorSql.dll"
echo "stand-ins listos: API y Telegram en 127.0.0.1:5080, SPDV (TDS) en 127.0.0.1:14330"
