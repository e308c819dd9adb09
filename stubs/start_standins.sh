#!/bin/sh
# Starts the stand-ins the program talks to on this bench (none of this is the program itself):
#   1. the two pty pairs (stubs/serial/start_ptys.sh): DTU cable and sensor bus;
#   2. an FTP server on 127.0.0.1 (Debian python3-pyftpdlib), the upload target of the DTU stand-in;
#   3. the DTU stand-in (stubs/dtu/dtu_standin.py) on the device ends of both pairs.
# Idempotent: FTP server and DTU stand-in started by an earlier run (pid files in $RUN) are stopped
# first; running pty pairs are reused. Settings can be overridden from the environment:
#   IPIC_FTP_PORT (2121), IPIC_FTP_USER (dtu), IPIC_FTP_PASS (dtu1234), IPIC_FTP_DIR (/tmp/ipic-ftp),
#   IPIC_DTU_STATE (no default: state kept in memory only).
# The DTU stand-in's factory comm parameters point at 127.0.0.1:2121 dtu/dtu1234, dir /data, so with
# other FTP settings set them in the program (server parameters tab) before a collect & upload.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
RUN=/tmp/ipic-standins
FTP_PORT=${IPIC_FTP_PORT:-2121}
FTP_USER=${IPIC_FTP_USER:-dtu}
FTP_PASS=${IPIC_FTP_PASS:-dtu1234}
FTP_DIR=${IPIC_FTP_DIR:-/tmp/ipic-ftp}
mkdir -p "$RUN" "$FTP_DIR"

# stop NAME PATTERN: stops the process in $RUN/NAME.pid if it is still the one we started
stop() {
    pidf="$RUN/$1.pid"
    [ -f "$pidf" ] || return 0
    pid=$(cat "$pidf")
    if kill -0 "$pid" 2>/dev/null && grep -q "$2" "/proc/$pid/cmdline" 2>/dev/null; then
        kill "$pid" 2>/dev/null || true
        i=0
        while kill -0 "$pid" 2>/dev/null && [ $i -lt 30 ]; do sleep 0.1; i=$((i + 1)); done
    fi
    rm -f "$pidf"
}

"$HERE/serial/start_ptys.sh"

stop dtu dtu_standin
stop ftp pyftpdlib

setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$FTP_PORT" -u "$FTP_USER" -P "$FTP_PASS" -d "$FTP_DIR" -w \
    >"$RUN/ftp.log" 2>&1 </dev/null &
echo $! >"$RUN/ftp.pid"

set -- --dtu /tmp/ipic-serial/dtu-dev --vs /tmp/ipic-serial/vs-dev
[ -n "$IPIC_DTU_STATE" ] && set -- "$@" --state "$IPIC_DTU_STATE"
setsid /usr/bin/python3 "$HERE/dtu/dtu_standin.py" "$@" >"$RUN/dtu.log" 2>&1 </dev/null &
echo $! >"$RUN/dtu.pid"

sleep 0.5
for n in ftp dtu; do
    pid=$(cat "$RUN/$n.pid")
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "start_standins.sh: $n did not start, see $RUN/$n.log" >&2
        exit 1
    fi
done
echo "FTP server: pid $(cat "$RUN/ftp.pid"), ftp://$FTP_USER:$FTP_PASS@127.0.0.1:$FTP_PORT root $FTP_DIR, log $RUN/ftp.log"
echo "DTU stand-in: pid $(cat "$RUN/dtu.pid"), on /tmp/ipic-serial/dtu-dev + vs-dev, log $RUN/dtu.log"
