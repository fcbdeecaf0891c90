#!/usr/bin/env bash
# Part of the SQL Server stand-in: starts Debian's PostgreSQL on 127.0.0.1 and creates the role and the
# two databases (mars_security, mars_performance) fresh, each with its model's schema.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cluster=$(pg_lsclusters -h | head -n 1)
pg_ctlcluster $(awk '{print $1, $2}' <<<"$cluster") start >/dev/null 2>&1 || true
export PGOPTIONS="-c client_min_messages=warning"
psql() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
psql -c "DROP DATABASE IF EXISTS mars_security" -c "DROP DATABASE IF EXISTS mars_performance" -c "DROP ROLE IF EXISTS mars"
psql -c "CREATE ROLE mars LOGIN PASSWORD 'mars'" -c "CREATE DATABASE mars_security OWNER mars" -c "CREATE DATABASE mars_performance OWNER mars"
PGPASSWORD=mars command psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U mars -d mars_security -f "$here/security.sql"
PGPASSWORD=mars command psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U mars -d mars_performance -f "$here/performance.sql"
