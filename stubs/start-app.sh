#!/usr/bin/env bash
# Starts the program with its stand-ins up: the PostgreSQL database (start-db.sh), the supplier feed
# server on 127.0.0.1:18080 (feeds/server.py, also the http_proxy that reaches the Wadima stock
# list) and the WinAppDriver stand-in on 127.0.0.1:4723 (winappdriver/server.py). The stand-ins it
# starts are stopped when the app ends. Run as root.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bash "$here/start-db.sh" >/dev/null </dev/null
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
port_open 18080 || { python3 "$here/feeds/server.py" 18080 >/tmp/talrafen-feeds.log 2>&1 & }
port_open 4723 || { python3 "$here/winappdriver/server.py" >/tmp/talrafen-winappdriver.log 2>&1 & }
mkdir -p /tmp/talrafen/photos /tmp/talrafen/export /tmp/talrafen/import
dotnet build "$here/../Talrafen.App" >/dev/null </dev/null
http_proxy=http://127.0.0.1:18080 no_proxy=127.0.0.1,localhost dotnet run --no-build --project "$here/../Talrafen.App"
