#!/usr/bin/env bash
# Starts the PostgreSQL that stands in here for production's SQL Server: installs Debian's
# postgresql when it is absent, starts its cluster, and makes the role, password and database
# that the connection strings of the tests and the example name.
set -euo pipefail
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
sql() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -tAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'beltedor'")" = 1 ] ||
  sql "CREATE ROLE beltedor LOGIN PASSWORD 'beltedor'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'beltedor'")" = 1 ] ||
  sql "CREATE DATABASE beltedor OWNER beltedor"
