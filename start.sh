#!/usr/bin/env bash
# Starts the program: builds POS.exe, starts the head-office stand-in (stubs/hq) on 127.0.0.1:8080,
# runs POS.exe from its folder under Mono (under xvfb-run when no DISPLAY is set) and stops the
# stand-in after. The local database pos.db is made in POS/bin/Debug on the first login.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build POS/POS.csproj -nologo -v q
stubs/hq/start.sh
trap "$PWD/stubs/hq/stop.sh" EXIT
# The receipt's print preview: Mono draws it only with a printer, so CUPS runs with a PDF printer.
lpstat -r 2>/dev/null | grep -q "scheduler is running" || { cupsd && sleep 1; } || true
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd || true
lpoptions -d PDF >/dev/null || echo "没有打印机: 小票预览不能显示" >&2
# The mall database the sale posts to (XmlAppConfig.MallDbConString): MariaDB on 127.0.0.1.
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd-safe --bind-address=127.0.0.1 >/dev/null 2>&1 &)
  for i in $(seq 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb < pos.WinFacade/MallDb.sql || echo "商场数据库没有准备好" >&2
cd POS/bin/Debug
export MONO_IOMAP=all ODBCSYSINI="$PWD"
if [ -n "${DISPLAY:-}" ]; then
  mono POS.exe "$@" || true
  # The updater (updater/update.exe) ends the program and starts it again: the stand-in stays while either runs.
  while pgrep -f "$PWD/POS.exe" >/dev/null; do sleep 2; done
else
  xvfb-run -a --server-args="-screen 0 1280x1024x24" mono POS.exe "$@"
fi
