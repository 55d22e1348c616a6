#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:9000 until ended.
cd "$(dirname "$0")"
dotnet build aspnet_api_async_deadlock || exit 1
trap 'kill $(jobs -p)' EXIT
fastcgi-mono-server4 --applications=/:aspnet_api_async_deadlock --socket=tcp:127.0.0.1:9100 &
nginx -p . -c nginx.conf &
wait
