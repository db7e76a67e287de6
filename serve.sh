#!/usr/bin/env bash
# Builds the stand-ins into src/bin/ and serves src/ at http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
mkdir -p src/bin
mcs -target:library -r:System.Web -r:System.Web.Extensions -out:src/bin/stubs.dll stubs/*.cs
export TMPDIR=$(mktemp -d)
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$PWD" -c nginx.conf -e stderr
