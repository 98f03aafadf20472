#!/usr/bin/env bash
# Builds HierarchyTest and serves it on http://127.0.0.1:$PORT/ (default 8080) until stopped.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
dotnet build "$here/src/HierarchyTest" -nologo -v quiet
run=$(mktemp -d)
chmod 755 "$run"
sed -e "s|@PORT@|$port|g" -e "s|@RUN@|$run|g" "$here/nginx.conf" > "$run/nginx.conf"
(umask 0; exec fastcgi-mono-server4 /applications=/:"$here/src/HierarchyTest" /socket=unix:"$run/fastcgi.socket") &
servers=$!
trap 'kill $servers; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
nginx -c "$run/nginx.conf" -g 'daemon off;' &
servers="$servers $!"
wait $!
