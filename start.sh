#!/usr/bin/env bash
# start.sh: builds the site, serves it at http://127.0.0.1:8080/Default.aspx until stopped (Ctrl-C).
set -eu
cd "$(dirname "$0")"
dotnet build src
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
pids=$!
trap 'kill $pids 2>/dev/null; wait' EXIT
trap exit INT TERM
nginx -p "$PWD" -c nginx.conf -e stderr &
pids="$pids $!"
wait
