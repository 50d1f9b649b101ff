#!/bin/bash
# Serves the site with run.sh on spare ports, runs the tests against it, then stops it.
cd "$(dirname "$0")"
dotnet build src || exit 1
read -r PORT FASTCGI_PORT < <(python3 -c 'import socket
s = [socket.socket() for _ in range(2)]
for x in s: x.bind(("127.0.0.1", 0))
print(*(x.getsockname()[1] for x in s))')
mkdir -p .run
PORT=$PORT FASTCGI_PORT=$FASTCGI_PORT bash run.sh > .run/site.log 2>&1 &
SITE_PID=$!
for _ in $(seq 180); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/Login.aspx" && break
    sleep 1
done
SITE_URL=http://127.0.0.1:$PORT/ dotnet test tests
STATUS=$?
kill $SITE_PID
wait $SITE_PID
[ $STATUS -eq 0 ] || cat .run/site.log
exit $STATUS
