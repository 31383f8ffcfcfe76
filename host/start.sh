#!/usr/bin/env bash
# Starts PatientForms: PostgreSQL with the app's database, Mono's FastCGI server for the site and
# nginx in front of it, on http://127.0.0.1:8080/. Ctrl-C stops the site and nginx.
set -euo pipefail
cd "$(dirname "$0")/.."
bash host/db.sh
dotnet build src/PatientForms
mkdir -p host/run
nginx=(nginx -p "$PWD/host/" -c nginx.conf -e run/error.log)
"${nginx[@]}"
trap '"${nginx[@]}" -s stop' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src/PatientForms" /socket=tcp:127.0.0.1:9000
