#!/bin/sh
# 总部替身 (head-office stand-in): stops the host that start.sh started (its pid is in
# stubs/hq/hq.pid, or in HQ_PIDFILE).
HERE=$(cd "$(dirname "$0")" && pwd)
PIDFILE=${HQ_PIDFILE:-$HERE/hq.pid}
if [ -f "$PIDFILE" ]; then
  PID=$(cat "$PIDFILE")
  kill "$PID" 2>/dev/null
  i=0
  while kill -0 "$PID" 2>/dev/null && [ $i -lt 20 ]; do sleep 0.25; i=$((i + 1)); done
  kill -9 "$PID" 2>/dev/null
  rm -f "$PIDFILE"
fi
exit 0
