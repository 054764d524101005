#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono, with a virtual display for the forms.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# The shipped odbc.ini (DSN PosLocal, database pos.db in the working folder) and odbcinst.ini.
export ODBCSYSINI="$PWD/pos.ClientConfig/ship"
dotnet build POS.sln -nologo -v q
xvfb-run -a --server-args="-screen 0 1280x1024x24" dotnet test POS.sln --no-build -nologo
