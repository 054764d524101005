#!/bin/sh
# 总部替身 (head-office stand-in): starts the .asmx services of stubs/hq on 127.0.0.1.
# Usage: stubs/hq/start.sh [port]   (default 8080). The services answer at
# http://127.0.0.1:<port>/PosWebServices/, the client's XmlAppConfig.ServerURL (AppConfig.xml).
# Every start begins with a fresh store made from hq-schema.sql and hq-seed.sql. The pid goes to
# stubs/hq/hq.pid, the log to stubs/hq/hq.log and the store to stubs/hq/App_Data/hq.db;
# HQ_PIDFILE, HQ_LOG and HQ_DB name other files (the tests use their own).
# stubs/hq/stop.sh stops it.
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${1:-8080}
PIDFILE=${HQ_PIDFILE:-$HERE/hq.pid}
LOG=${HQ_LOG:-$HERE/hq.log}
HQ_DB=${HQ_DB:-$HERE/App_Data/hq.db}
export HQ_DB
"$HERE/stop.sh"
if [ ! -f "$HERE/bin/HqHost.exe" ] || [ ! -f "$HERE/bin/HqStandIn.dll" ]; then
  dotnet build "$HERE/host/HqHost.csproj" -nologo -v q >/dev/null || exit 1
fi
mkdir -p "$(dirname "$HQ_DB")"
rm -f "$HQ_DB"
mono "$HERE/bin/HqHost.exe" "$PORT" "$HERE" /PosWebServices >"$LOG" 2>&1 &
echo $! >"$PIDFILE"
# wait until it listens (at most 30 s)
i=0
while [ $i -lt 60 ]; do
  if grep -q "http://127.0.0.1:$PORT/" "$LOG" 2>/dev/null; then
    echo "总部替身已启动: http://127.0.0.1:$PORT/PosWebServices/ (pid $(cat "$PIDFILE"))"
    exit 0
  fi
  if ! kill -0 "$(cat "$PIDFILE")" 2>/dev/null; then
    cat "$LOG" >&2
    rm -f "$PIDFILE"
    exit 1
  fi
  sleep 0.5
  i=$((i + 1))
done
echo "总部替身没有在 30 秒内启动, 见 $LOG" >&2
exit 1
