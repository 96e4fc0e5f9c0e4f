#!/usr/bin/env bash
# Starts the stand-in of stubs/ on 127.0.0.1:8087, runs the example against it through the proxy
# setting, then stops the stand-in. Run it with an X display (xvfb-run -a on a machine without one).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build -v q -nologo stubs/stub.csproj >/dev/null
dotnet build -v q -nologo example/example.csproj >/dev/null
mono stubs/bin/Debug/net48/stub.exe 8087 &
stub=$!
closer=
trap 'kill -- $stub $closer 2>/dev/null' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8087) 2>/dev/null && break; sleep 0.2; done
# saving prices shows a message box: where xdotool is present, click its OK button
if command -v xdotool >/dev/null; then
    setsid sh -c 'w=$(timeout 120 xdotool search --sync --onlyvisible --name "^OK$" | head -1) && xdotool mousemove --window "$w" 5 5 click 1' &
    closer=-$!
fi
http_proxy=http://127.0.0.1:8087 mono example/bin/Debug/net48/example.exe "$@"
