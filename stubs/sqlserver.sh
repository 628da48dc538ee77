#!/usr/bin/env bash
# Stand-in for SQL Server: starts the machine's PostgreSQL on localhost, makes the user and the
# database that src/appsettings.json names, and loads the SQL Server names (sqlserver.sql) into
# a new database. It can run again on a running server.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
read -r db user password < <(python3 -c '
import json, sys
d = json.load(open(sys.argv[1]))["Default"]
print(d["Database"], d["User"], d["Password"])' "$here/../src/appsettings.json")
if ! command -v pg_ctlcluster >/dev/null || [ -z "$(ls /usr/lib/postgresql 2>/dev/null)" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
[ -d "/etc/postgresql/$version/main" ] || pg_createcluster "$version" main >/dev/null
# Asks the server itself: a pid file left by a stopped server can name a live process.
pg_isready -q || pg_ctlcluster "$version" main start
# Reads its statement from standard input, where psql puts the names in as :'name' and :"name".
as_postgres() {
  (cd / && runuser -u postgres -- psql -v ON_ERROR_STOP=1 -v db="$db" -v user="$user" -v password="$password" -qtA)
}
if [ -z "$(as_postgres <<< "SELECT 1 FROM pg_roles WHERE rolname = :'user'")" ]; then
  as_postgres <<< 'CREATE ROLE :"user" LOGIN'
fi
as_postgres <<< "ALTER ROLE :\"user\" PASSWORD :'password'" >/dev/null
if [ -z "$(as_postgres <<< "SELECT 1 FROM pg_database WHERE datname = :'db'")" ]; then
  as_postgres <<< 'CREATE DATABASE :"db" OWNER :"user"'
  PGPASSWORD=$password psql -v ON_ERROR_STOP=1 -q -h localhost -U "$user" -d "$db" -f "$here/sqlserver.sql"
fi
