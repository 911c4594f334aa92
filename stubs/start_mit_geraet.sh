#!/bin/bash
# Starts the program with the device stand-in (stubs/Geraet) behind the serial port COM1, in place
# of a real magnet controller on a real serial line:
#  - builds stubs/modemleitungen.so (the modem-control ioctls a pseudo terminal refuses),
#  - starts socat with the stand-in on a pseudo terminal, linked as COM1 in the program's folder
#    (Mono opens the port name as a path),
#  - starts the program as root in a mount namespace whose /dev lists no serial port, so that it
#    keeps its preset port COM1.
# The stand-in's blocks live in stubs/Geraet/Daten (copied from stubs/Geraet/Beispiel on the first
# start); arguments go to the stand-in, e.g. --version 2.0.0 for the 757 kind.
# Usage: stubs/start_mit_geraet.sh [--version 1.2.0]     (needs a display: xvfb-run -a ... if none)
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
APP=$ROOT/src/bin/Debug/net48
GERAET=$ROOT/stubs/Geraet/bin/Debug/net48/Geraet.exe
DATEN=${GERAET_DATEN:-$ROOT/stubs/Geraet/Daten}
LIB=$ROOT/stubs/modemleitungen.so

[ -f "$APP/InsideVALVITRA.exe" ] && [ -f "$GERAET" ] || dotnet build "$ROOT/InsideVALVITRA.slnx" >/dev/null
[ -f "$LIB" ] || gcc -shared -fPIC -o "$LIB" "$ROOT/stubs/modemleitungen.c" -ldl
if [ ! -d "$DATEN" ]; then
    mkdir -p "$DATEN"
    cp "$ROOT"/stubs/Geraet/Beispiel/*.bin "$DATEN"/
fi

rm -f "$APP/COM1"
socat pty,raw,echo=0,link="$APP/COM1" EXEC:"mono $GERAET --basis $DATEN/Basisdaten.bin --magnet $DATEN/Magnetdaten.bin --umpol $DATEN/Umpoldaten.bin --hk $DATEN/Haftkraftdaten.bin --kalib $DATEN/Kalibrierdaten.bin --events $DATEN/Ereignisdaten.bin $*" &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null; rm -f "$APP/COM1"' EXIT
for i in $(seq 50); do [ -e "$APP/COM1" ] && break; sleep 0.1; done

unshare -m bash -c '
    set -e
    alt=$(mktemp -d)
    mount --rbind /dev "$alt"
    mount -t tmpfs tmpfs /dev
    for n in null zero random urandom full ptmx; do ln -s "$alt/$n" /dev/$n; done
    ln -s /proc/self/fd /dev/fd
    mkdir /dev/pts /dev/shm
    mount --bind "$alt/pts" /dev/pts
    mount --bind "$alt/shm" /dev/shm
    cd "'"$APP"'"
    MONO_IOMAP=all LD_PRELOAD="'"$LIB"'" mono InsideVALVITRA.exe
'
