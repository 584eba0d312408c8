#!/usr/bin/env bash
# Builds and runs all tests: starts the PostgreSQL stand-in (database "talrafen_test" for the tests,
# "talrafen" for the app started by the tests), then runs the solution's tests. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/start-db.sh talrafen_test
bash stubs/start-db.sh talrafen
dotnet test Talrafen.sln
