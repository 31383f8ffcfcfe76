#!/usr/bin/env bash
# Starts PostgreSQL (as root) and makes the app's role and database, then loads the schema of
# MediFormEntities. Running it again changes nothing.
set -euo pipefail
cd "$(dirname "$0")/.."
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'mediform'")" = 1 ] || sql "CREATE ROLE mediform LOGIN PASSWORD 'mediform'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'mediform'")" = 1 ] || sql "CREATE DATABASE mediform OWNER mediform"
PGPASSWORD=mediform PGOPTIONS='-c client_min_messages=warning' \
    psql -q -h 127.0.0.1 -U mediform -d mediform -v ON_ERROR_STOP=1 -f src/PatientForms/App_Data/MediForm.sql
