#!/usr/bin/env bash
# BR180 CPS: `bash run.sh test` builds and runs the tests, `bash run.sh start` starts the program.
# Installs the Debian packages it lacks, starts an Xvfb when there is no DISPLAY, and starts the printer
# stand-in: cupsd with the cups-pdf printer "PDF" as the default one (printed pages land in $HOME/PDF).
# The radio stand-in (stubs/radio.py) answers on /dev/ttyUSB0; the shim stubs/ptyshim.so lets Mono open that pty.
set -euo pipefail
cd "$(dirname "$0")"

need=()
for p in mono-complete xvfb xauth fonts-wqy-microhei cups printer-driver-cups-pdf socat gcc; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

x=()
[ -n "${DISPLAY:-}" ] || x=(xvfb-run -a -s "-screen 0 1280x1024x24")

cups_answers() { lpstat -r 2>/dev/null | grep -q "is running"; }
# A cupsd that does not answer (a stale one left from an earlier run) is replaced by a new one.
if ! cups_answers; then
  pkill -x cupsd && sleep 1 || true
  cupsd
fi
for i in $(seq 30); do
  cups_answers && break
  sleep 1
done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd \
  || { tail -n 20 /var/log/cups/error_log >&2; exit 1; }
lpoptions -d PDF >/dev/null

gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
radio=""
if ! pgrep -f "stubs/radio.py" >/dev/null; then
  python3 stubs/radio.py /dev/ttyUSB0 &
  radio=$!
  sleep 1
fi

case "${1:-test}" in
  test)
    status=0
    "${x[@]}" dotnet test BR180.slnx || status=$?
    [ -z "$radio" ] || kill "$radio"
    exit "$status" ;;
  start) dotnet build src/BR180.csproj && cd src/bin/Debug/net48 && exec "${x[@]}" mono BR180.exe ;;
  *) echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
