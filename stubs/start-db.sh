#!/usr/bin/env bash
# Database stand-in: the sales program's SQL Server database does not run here, so this starts a
# local PostgreSQL cluster (Debian's postgresql package; run as root), creates role "talrafen"
# (password "talrafen", as appsettings.json says), the database (argument 1, default "talrafen") and
# its dbo tables (stubs/DbSchema).
set -euo pipefail
db=${1:-talrafen}
here=$(cd "$(dirname "$0")" && pwd)
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main start 2>/dev/null || true
until pg_isready -h 127.0.0.1 -q; do sleep 0.5; done
psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -v db="$db" -qtA; }
[ "$(echo "select 1 from pg_roles where rolname='talrafen'" | psql_admin)" = 1 ] \
  || echo "create role talrafen login password 'talrafen'" | psql_admin
[ "$(echo "select 1 from pg_database where datname=:'db'" | psql_admin)" = 1 ] \
  || echo 'create database :"db" owner talrafen' | psql_admin
dotnet run --project "$here/DbSchema" -- \
  "Host=127.0.0.1;Port=5432;Database=$db;Username=talrafen;Password=talrafen"
