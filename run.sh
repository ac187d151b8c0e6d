#!/bin/bash
# Builds and serves the site at http://127.0.0.1:8080/admin.aspx until Ctrl-C;
# "./run.sh test" runs the tests against it on a fresh database instead.
set -e
cd "$(dirname "$0")"
dotnet build admin.csproj
db=src/App_Data/admin.db
[ "$1" = test ] && db=$(mktemp -d)/admin.db
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
python3 stubs/sqlserver.py "$db" src/App_Data/admin.sql &
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 &
nginx -p . -c nginx.conf &
[ "$1" = test ] || { wait; exit; }
until curl -sf http://127.0.0.1:8080/admin.aspx > /dev/null; do sleep 2; done
dotnet test tests
