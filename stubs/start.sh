#!/usr/bin/env bash
# Builds the program, starts the cloud server replacement on 127.0.0.1:8090 and opens ZaltaTia.
# The server keeps running across the program's restart after a hand-over; Ctrl+C stops it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ZaltaTia.slnx -nologo -v q
(cd stubs/CloudServer/bin/Debug/net48 && exec mono CloudServer.exe 8090) &
server=$!
trap 'kill $server' INT TERM
sleep 2
mkdir -p "${XDG_DESKTOP_DIR:-$HOME/Desktop}"
(cd ZaltaTia/bin/Debug/net48 && exec mono ZaltaTia.exe) &
wait $server
