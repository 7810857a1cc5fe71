#!/bin/bash
# Starts Athletics connected to the instrument stand-in (see README).
#   ./run.sh [readings-file]       (headless: xvfb-run -a ./run.sh [readings-file])
# The run folder run/ holds COM1, COM2 (instrument) and COM4 as links to pseudo-terminals; what the
# program sends on COM1 and COM4 lands in run/COM1.received and run/COM4.received.
# SERIAL (instrument serial number) and LEVER (lever port, 1 or 4) may be set in the environment.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
READINGS=$(realpath "${1:-readings.txt}")
EXE=$ROOT/Athletics/bin/Debug/net48/Athletics.exe
STATION=$ROOT/stubs/TotalStation/bin/Debug/net48/TotalStation.exe
SHIM=$ROOT/stubs/serial/ptyshim.so
[ -f "$EXE" ] && [ -f "$STATION" ] || dotnet build Athletics.sln -nologo -v q
[ -f "$SHIM" ] || gcc -shared -fPIC -o "$SHIM" stubs/serial/ptyshim.c -ldl
RUN=${RUN:-$ROOT/run}
mkdir -p "$RUN"
rm -f "$RUN/COM1" "$RUN/COM2" "$RUN/COM4" "$RUN/TS"
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
socat pty,link="$RUN/COM2",raw,echo=0 pty,link="$RUN/TS",raw,echo=0 &
socat -u pty,link="$RUN/COM1",raw,echo=0 OPEN:"$RUN/COM1.received",creat,append &
socat -u pty,link="$RUN/COM4",raw,echo=0 OPEN:"$RUN/COM4.received",creat,append &
for f in COM1 COM2 COM4 TS; do while [ ! -e "$RUN/$f" ]; do sleep 0.1; done; done
mono "$STATION" "$RUN/TS" "$READINGS" "${SERIAL:-123456}" "${LEVER:-1}" &
cd "$RUN"
LD_PRELOAD=$SHIM mono "$EXE"
