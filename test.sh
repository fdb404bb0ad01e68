#!/usr/bin/env bash
# Builds everything and runs the tests (README, "Test"). The tests join the tool and the tracker
# stand-in with socat pty pairs, which Mono opens through stubs/serial/ptyshim.c.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/serial/bin
gcc -shared -fPIC -O2 -o stubs/serial/bin/ptyshim.so stubs/serial/ptyshim.c -ldl
LD_PRELOAD=$PWD/stubs/serial/bin/ptyshim.so xvfb-run -a -s "-screen 0 1920x1080x24 -noreset" dotnet test BootloaderUtil.sln "$@"
