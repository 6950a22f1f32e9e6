#!/usr/bin/env bash
# Builds everything and runs all the tests: RenmeTor's against a SQL Server stand-in started here on
# a new database, QRCreate's by starting the built program; under Mono, inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Suite.sln -nologo -v q
port=14331
db=$(mktemp -d)/test.db
dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll $port "$db" 001_RenmeTor/schema.sql &
standin=$!
trap 'kill $standin' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do kill -0 $standin; sleep 0.2; done
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/Suite.Tests/bin/Debug/net48/Suite.Tests.dll -noshadow -parallel none
