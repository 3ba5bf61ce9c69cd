#!/usr/bin/env bash
# Stand-in for the school's SQL Server: installs PostgreSQL from Debian where it is missing, starts
# it, points sqlserver.example at this machine, creates role report (with the password that
# DBRepositories.connect() gives) and database selnevan, and loads the schema and the sample rows.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
top=$(cd "$here/../.." && pwd)
if ! compgen -G "/usr/lib/postgresql/*/bin/postgres" >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
# A socket lock left by a server that no longer runs (as in a restored machine) would stop the start.
pg_isready -q || rm -f /var/run/postgresql/.s.PGSQL.*.lock
service postgresql start
for _ in $(seq 30); do pg_isready -q && break; sleep 1; done
grep -q '[[:space:]]sqlserver\.example$' /etc/hosts || echo '127.0.0.1 sqlserver.example' >>/etc/hosts
password=$(sed -n 's/.*builder\.Password = "\(.*\)";.*/\1/p' "$top/src/Assets/DBRepositories.cs")
as_postgres() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
as_postgres -v password="$password" <<'SQL'
select format('create role report login password %L', :'password')
  where not exists (select from pg_roles where rolname = 'report') \gexec
drop database if exists selnevan with (force);
create database selnevan owner report;
SQL
{ echo 'set role report;'; cat "$top/src/db/schema.sql" "$here/sample.sql"; } | as_postgres -d selnevan
