#!/usr/bin/env bash
# Starts Program: installs with apt-get what is missing, starts PostgreSQL, creates the database and its schema
# when missing, builds, and serves http://127.0.0.1:8080/rechazosdgiee.aspx (nginx in front of fastcgi-mono-server4).
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
run=/tmp/rechazosdgiee
missing=()
for package in mono-devel mono-fastcgi-server4 nginx-light postgresql; do
   dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if ((${#missing[@]})); then
   apt-get update -qq
   DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
read -r version cluster _ < <(pg_lsclusters -h | head -n 1)
pg_ctlcluster "$version" "$cluster" start 2>/dev/null || true
sql() { su postgres -c "psql -tAc \"$1\""; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='gx'")" = 1 ] || sql "CREATE ROLE gx LOGIN PASSWORD 'gx'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname='rechazosdgiee'")" = 1 ] || sql "CREATE DATABASE rechazosdgiee OWNER gx"
PGPASSWORD=gx PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U gx -d rechazosdgiee -q -f db/schema.sql
dotnet build rechazosdgiee.csproj -nologo -v q
mkdir -p "$run"
[ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
pkill -f "fastcgi-mono-server4.*socket=tcp:127.0.0.1:9000" 2>/dev/null || true
sleep 1
sed "s#@RUN@#$run#g" host/nginx.conf >"$run/nginx.conf"
nginx -c "$run/nginx.conf"
setsid fastcgi-mono-server4 /applications=/:"$top/site/" /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 </dev/null &
for _ in $(seq 120); do
   curl -sf -o /dev/null http://127.0.0.1:8080/rechazosdgiee.aspx && { echo "serving http://127.0.0.1:8080/rechazosdgiee.aspx"; exit 0; }
   sleep 1
done
echo "the page did not answer; see $run/fastcgi.log" >&2
exit 1
