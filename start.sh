#!/usr/bin/env bash
# Starts the program: builds POS.exe, starts the head-office stand-in (stubs/hq) on 127.0.0.1:8080,
# runs POS.exe from its folder under Mono (under xvfb-run when no DISPLAY is set) and stops the
# stand-in after. The local database pos.db is made in 016_pos/bin/Debug on the first login.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 016_pos/POS.csproj -nologo -v q
stubs/hq/start.sh
trap "$PWD/stubs/hq/stop.sh" EXIT
cd 016_pos/bin/Debug
export MONO_IOMAP=all ODBCSYSINI="$PWD"
if [ -n "${DISPLAY:-}" ]; then
  mono POS.exe "$@"
else
  xvfb-run -a --server-args="-screen 0 1280x1024x24" mono POS.exe "$@"
fi
