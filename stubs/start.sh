#!/usr/bin/env bash
# Stands in for the bench (jig + serial cable): builds the program, the jig stand-in (stubs/Jig)
# and ptyfix.so, links a pseudo-terminal pair, runs the jig on one end and the program on the other.
# Env: APP_PTY (end typed into the program's port box), DEV_PTY (jig end).
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD
APP_PTY=${APP_PTY:-/tmp/jig-app}
DEV_PTY=${DEV_PTY:-/tmp/jig-dev}
EXE=src/MellaRio/bin/Debug/net48/MellaRio.exe

dotnet build -nologo -v q src/MellaRio/MellaRio.csproj
dotnet build -nologo -v q stubs/Jig/Jig.csproj
[ stubs/ptyfix.so -nt stubs/ptyfix.c ] || gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl

SOCAT_PID= JIG_PID=
trap 'kill $JIG_PID $SOCAT_PID 2>/dev/null || true' EXIT
socat pty,raw,echo=0,link="$APP_PTY" pty,raw,echo=0,link="$DEV_PTY" &
SOCAT_PID=$!
for _ in $(seq 50); do [ -e "$APP_PTY" ] && [ -e "$DEV_PTY" ] && break; sleep 0.1; done
dotnet stubs/Jig/bin/Debug/net10.0/Jig.dll "$DEV_PTY" &
JIG_PID=$!

echo "Port to type into the program: $APP_PTY (any baud rate; a pty ignores it)"
MONO_IOMAP=all LD_PRELOAD="$ROOT/stubs/ptyfix.so" mono "$EXE"
