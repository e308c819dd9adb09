#!/bin/sh
# Stand-in for the two serial cables of the bench (set-up of the device stand-in, not of the program):
#   pair 1, the DTU cable:   program side /dev/ttyUSB_DTU  <->  device side /tmp/ipic-serial/dtu-dev
#   pair 2, the sensor bus:  program side /dev/ttyUSB_VS   <->  device side /tmp/ipic-serial/vs-dev
# Each pair is a linked pair of pseudo-terminals made by socat. The program-side links live in /dev
# under a ttyUSB prefix, because Mono's SerialPort.GetPortNames() on Linux lists only /dev/ttyS*,
# /dev/ttyUSB* and /dev/ttyACM* (when any such entry exists); the "_" suffix keeps them apart from real
# adapters (/dev/ttyUSB0...). Needs root (links in /dev), socat and gcc.
# It also builds build/libptymodem.so (from pty_modem_ioctl.c): Mono's SerialPort.Open() on a pty needs
# it in LD_PRELOAD of the process that opens the port. Idempotent: running pairs are reused, dead or
# half-made ones are killed and started again. Prints the names and the LD_PRELOAD value.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
BUILD="$HERE/build"
LIB="$BUILD/libptymodem.so"
RUN=/tmp/ipic-serial
mkdir -p "$BUILD" "$RUN"

if [ ! -f "$LIB" ] || [ "$HERE/pty_modem_ioctl.c" -nt "$LIB" ]; then
    gcc -shared -fPIC -O2 -Wall -o "$LIB" "$HERE/pty_modem_ioctl.c" -ldl
fi

# start_pair NAME PROGRAM_SIDE DEVICE_SIDE
start_pair() {
    pidf="$RUN/$1.pid"
    if [ -f "$pidf" ]; then
        pid=$(cat "$pidf")
        if kill -0 "$pid" 2>/dev/null && grep -q socat "/proc/$pid/cmdline" 2>/dev/null; then
            if [ -e "$2" ] && [ -e "$3" ]; then
                return 0                                  # running and linked: reuse
            fi
            kill "$pid" 2>/dev/null || true
            sleep 0.2
        fi
        rm -f "$pidf"
    fi
    rm -f "$2" "$3"
    setsid socat -d "pty,raw,echo=0,link=$2" "pty,raw,echo=0,link=$3" >"$RUN/$1.log" 2>&1 </dev/null &
    echo $! >"$pidf"
}

start_pair dtu /dev/ttyUSB_DTU "$RUN/dtu-dev"
start_pair vs /dev/ttyUSB_VS "$RUN/vs-dev"

i=0
until [ -e /dev/ttyUSB_DTU ] && [ -e "$RUN/dtu-dev" ] && [ -e /dev/ttyUSB_VS ] && [ -e "$RUN/vs-dev" ]; do
    i=$((i + 1))
    if [ $i -gt 50 ]; then
        echo "start_ptys.sh: the pty links did not appear, see $RUN/*.log" >&2
        exit 1
    fi
    sleep 0.1
done

echo "DTU cable:  program /dev/ttyUSB_DTU  device $RUN/dtu-dev"
echo "Sensor bus: program /dev/ttyUSB_VS   device $RUN/vs-dev"
echo "LD_PRELOAD=$LIB"
