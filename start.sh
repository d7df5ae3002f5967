#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT (default 8080): nginx in front of
# fastcgi-mono-server4 (port $FASTCGI_PORT, default 9000). Ctrl-C ends both.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
run=$PWD/.run
mkdir -p "$run"
npm ci --prefix src   # jQuery, served to the page from src/node_modules/
dotnet build src/Test.csproj
sed -e "s|@RUN@|$run|g" -e "s|@ROOT@|$PWD|" -e "s|@PORT@|$PORT|" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|" \
    nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" &
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/WebForm1.aspx"
wait -n
