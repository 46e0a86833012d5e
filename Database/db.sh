#!/usr/bin/env bash
# The suite's database: PostgreSQL (Debian's package) behind stubs/SqlServer, the stand-in for SQL Server.
#
#   Database/db.sh start   install PostgreSQL when missing, init/start a private cluster, create the database
#                          anew, load every Database/*.sql in name order, build and start the stand-in
#   Database/db.sh stop    stop the stand-in and PostgreSQL
#
# Settings (env): DB_DIR   data dir, default <repo>/.db (cluster in $DB_DIR/data, its Unix socket in $DB_DIR,
#                          no TCP port, logs $DB_DIR/*.log; when user postgres cannot reach it or the path is
#                          too long for a socket, /tmp/sqlserver-db-<hash of the path> instead)
#                 DB_NAME  database, default Loan001 (the name a SqlClient login asks for)
#                 SQL_PORT the stand-in's port on 127.0.0.1, default 14330
# A private copy beside others on this machine:  SQL_PORT=14331 DB_DIR=/tmp/mydb Database/db.sh start
# Connect with: Data Source=127.0.0.1,$SQL_PORT;Initial Catalog=$DB_NAME;User ID=sa;Password=x (any user/password).
#
# Rules for the schema files (Database/NNN_<part>.sql, plain PostgreSQL, loaded by psql with ON_ERROR_STOP):
# - Everything lives in schema dbo (first on search_path). Write names unquoted: they fold to lower case, and the
#   stand-in turns [Name] and "Name" in T-SQL into bare Name, so both meet the same lower-case object.
#   Result columns come back in lower case, except where the SQL text spells the name (then with its spelling);
#   SqlClient, DataTable and DataAdapter mappings find columns regardless of case.
# - A stored procedure is a function of the same name (no overloads). A call (RPC with CommandType.StoredProcedure,
#   or EXEC name args) becomes  select * from dbo.name(p_x => $1::<declared type>, ...):  SQL Server parameter @x
#   goes to the argument named p_x (or x); parameters the function does not declare are not passed, so give
#   optional ones a DEFAULT.
# - What the call answers:  RETURNS TABLE(...) / SETOF ...  -> its rows are the result set;
#   OUT/INOUT arguments (no TABLE) -> output parameters @x from OUT p_x, no result set; an OUT argument named
#   p_return_value (or return_value) gives the procedure's return value, which is 0 otherwise;
#   RETURNS void -> nothing;  any other scalar -> a one-row, one-column result set (ExecuteScalar reads it).
# - Types: bit -> boolean, int/bigint/smallint, numeric, float8/real, text/varchar, timestamp/date, bytea.
# - T-SQL's string '+' works through the operator text + text in 000_base.sql; the T-SQL that the stand-in
#   rewrites (TOP, ISNULL, CONVERT, [names], GETDATE, N'', name = expr, COUNT as int, EXEC) is listed at the top
#   of stubs/SqlServer/Translator.cs. SQL in these files is PostgreSQL and is not rewritten.
set -euo pipefail
REPO=$(cd "$(dirname "$0")/.." && pwd)
DB_DIR=${DB_DIR:-$REPO/.db}
DB_NAME=${DB_NAME:-Loan001}
SQL_PORT=${SQL_PORT:-14330}

pgbin() { ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1; }
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
# The postgres user must reach the data dir, and a socket path has at most 107 bytes: else a dir in /tmp named after it.
if [ ${#DB_DIR} -gt 80 ] || { [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$(dirname "$DB_DIR")"; }; then
  DB_DIR=/tmp/sqlserver-db-$(echo "$DB_DIR" | md5sum | cut -c1-12)
fi
export PGHOST=$DB_DIR PGUSER=postgres DB_NAME SQL_PORT

stop() {
  if [ -f "$DB_DIR/sqlserver.pid" ]; then
    local pid; pid=$(cat "$DB_DIR/sqlserver.pid")
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    rm -f "$DB_DIR/sqlserver.pid"
  fi
  if [ -f "$DB_DIR/data/postmaster.pid" ]; then as_pg "$(pgbin)/pg_ctl" -D "$DB_DIR/data" -m fast -w stop >/dev/null || true; fi
}

start() {
  if [ -z "$(pgbin)" ] || [ ! -x "$(pgbin)/initdb" ]; then
    apt-get update -q >/dev/null && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql >/dev/null
  fi
  local bin; bin=$(pgbin)
  stop
  if (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; then echo "db.sh: port $SQL_PORT is taken: choose another SQL_PORT" >&2; exit 1; fi
  mkdir -p "$DB_DIR"
  [ "$(id -u)" = 0 ] && chown postgres: "$DB_DIR"
  if [ ! -f "$DB_DIR/data/PG_VERSION" ]; then
    as_pg "$bin/initdb" -D "$DB_DIR/data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$DB_DIR/initdb.log"
  fi
  as_pg "$bin/pg_ctl" -D "$DB_DIR/data" -l "$DB_DIR/postgres.log" -w \
    -o "-c listen_addresses='' -c unix_socket_directories='$DB_DIR'" start >/dev/null
  local psql=("$bin/psql" -X -q -v ON_ERROR_STOP=1)
  export PGOPTIONS="-c client_min_messages=warning"
  "${psql[@]}" -d postgres -c "drop database if exists \"$DB_NAME\" with (force)" -c "create database \"$DB_NAME\""
  "${psql[@]}" -d "$DB_NAME" -c "create schema dbo" -c "alter database \"$DB_NAME\" set search_path = dbo, public"
  for f in "$REPO"/Database/*.sql; do
    [ -e "$f" ] || continue
    PGOPTIONS="$PGOPTIONS -c search_path=dbo,public" "${psql[@]}" -d "$DB_NAME" -f "$f" >/dev/null || { echo "db.sh: loading $f failed" >&2; exit 1; }
  done
  dotnet build "$REPO/stubs/SqlServer/SqlServer.csproj" -c Debug -v q -nologo >"$DB_DIR/build.log" 2>&1 \
    || { cat "$DB_DIR/build.log" >&2; echo "db.sh: building stubs/SqlServer failed" >&2; exit 1; }
  nohup dotnet "$REPO/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$SQL_PORT" >"$DB_DIR/sqlserver.log" 2>&1 &
  echo $! >"$DB_DIR/sqlserver.pid"
  for _ in $(seq 1 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; then echo "db.sh: $DB_NAME ready at 127.0.0.1,$SQL_PORT"; return 0; fi
    kill -0 "$(cat "$DB_DIR/sqlserver.pid")" 2>/dev/null || break
    sleep 0.3
  done
  cat "$DB_DIR/sqlserver.log" >&2; echo "db.sh: the stand-in did not start" >&2; exit 1
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
