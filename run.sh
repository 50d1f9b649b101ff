#!/bin/bash
# Builds the site and serves src/ with fastcgi-mono-server4 behind nginx until stopped.
# PORT is the address's port, FASTCGI_PORT the one between nginx and Mono.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
ROOT=$PWD/src
dotnet build src
mkdir -p .run/temp
sed -e "s|@PORT@|$PORT|" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|" -e "s|@ROOT@|$ROOT|" nginx.conf > .run/nginx.conf
fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" &
FASTCGI_PID=$!
nginx -p "$PWD/.run" -c nginx.conf -e stderr &
NGINX_PID=$!
trap 'kill $FASTCGI_PID $NGINX_PID 2>/dev/null' EXIT
trap 'exit 130' INT TERM
echo "Serving http://127.0.0.1:$PORT/"
wait
