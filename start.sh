#!/usr/bin/env bash
# Starts the configuration tool on the tracker stand-in (README, "Start"): builds everything,
# joins the tool and the stand-in with a socat pty pair whose tool end is /dev/ttyUSB0, lets Mono
# open the ptys through stubs/serial/ptyshim.c, and starts the tool through stubs/Launcher, under
# xvfb-run when there is no display. The stand-in logs what it receives and answers.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${TRACKER_PORT:-/dev/ttyUSB0}
FAR=${TRACKER_FAR:-/tmp/tracker-pty}
DISK=${TRACKER_DISK:-/tmp/tracker-disk}

dotnet build BootloaderUtil.sln -nologo -v q
mkdir -p stubs/serial/bin
gcc -shared -fPIC -O2 -o stubs/serial/bin/ptyshim.so stubs/serial/ptyshim.c -ldl
export LD_PRELOAD=$PWD/stubs/serial/bin/ptyshim.so

socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$FAR" &
SOCAT=$!
trap 'kill $SOCAT ${TRACKER:-} 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$PORT" ] && [ -e "$FAR" ] && break; sleep 0.1; done

mono stubs/Tracker/bin/Debug/net48/Tracker.exe "$FAR" "$DISK" &
TRACKER=$!

LAUNCHER=stubs/Launcher/bin/Debug/net48/Launcher.exe
if [ -n "${DISPLAY:-}" ]; then
    mono "$LAUNCHER"
else
    xvfb-run -a -s "-screen 0 1920x1080x24 -noreset" mono "$LAUNCHER"
fi
