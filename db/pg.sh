#!/usr/bin/env bash
# Starts the program's PostgreSQL server on this machine (localhost, port 55432 as in App.config)
# and makes its databases: hslocator, with the schema and sample rows, when it isn't there yet,
# and hslocator_test, with the schema alone, anew each time. PGDATA_DIR sets the data folder.
set -eu
db=$(cd "$(dirname "$0")" && pwd)
data=${PGDATA_DIR:-/tmp/hslocator-pg}
port=55432
PATH="$PATH:$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | tail -n 1)"
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
sql() { psql -q -v ON_ERROR_STOP=1 -h localhost -p "$port" -U postgres "$@"; }
export PGOPTIONS="-c client_min_messages=warning"

if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data"
    if [ "$(id -u)" = 0 ]; then chown postgres "$data"; fi
    as_pg initdb -D "$data" -U postgres -A trust >/dev/null
fi
if ! as_pg pg_ctl -D "$data" status >/dev/null 2>&1; then
    as_pg pg_ctl -D "$data" -l "$data/server.log" -w -o "-p $port -k /tmp -c listen_addresses=localhost" start >/dev/null
fi
if [ -z "$(sql -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'hslocator'")" ]; then
    sql -d postgres -c "CREATE DATABASE hslocator"
    sql -d hslocator -f "$db/schema.sql" -f "$db/sample.sql"
fi
sql -d postgres -c "DROP DATABASE IF EXISTS hslocator_test" -c "CREATE DATABASE hslocator_test"
sql -d hslocator_test -f "$db/schema.sql"
echo "PostgreSQL is up on localhost:$port (data in $data)"
