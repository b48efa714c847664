#!/usr/bin/env bash
# Builds CaltaTor and its Twitter API stand-in (stubs/TwitterApi) and starts the stand-in, then
# "bash run.sh test" runs the tests, and "bash run.sh start" serves the site on
# http://127.0.0.1:8080/ behind nginx until stopped. The stand-in stops with the script.
set -e
cd "$(dirname "$0")"
dotnet build stubs/TwitterApi
(cd stubs/TwitterApi && exec dotnet bin/Debug/net10.0/TwitterApi.dll) &
trap 'kill $(jobs -p)' EXIT
for i in $(seq 50); do (: > /dev/tcp/127.0.0.1/5080) 2> /dev/null && break; sleep 0.2; done
if [ "$1" = start ]; then
    dotnet build CaltaTor
    fastcgi-mono-server4 /applications=/:"$PWD/CaltaTor" /socket=tcp:127.0.0.1:9000 &
    nginx -c "$PWD/nginx.conf"
else
    dotnet test CaltaTorTests
fi
