#!/bin/bash
# Starts the program: builds it, starts the data server stand-in on 127.0.0.1:8085 (database p005.db,
# created from db/ when missing), then the client, under xvfb-run when there is no display.
set -e
cd "$(dirname "$0")"
dotnet build P005.sln -v q -nologo
mono stubs/DataServer/bin/Debug/net48/DataServer.exe 8085 p005.db db &
server=$!
trap 'kill $server' EXIT
sleep 3
if [ -z "$DISPLAY" ]; then run="xvfb-run -a"; fi
$run mono client/bin/Debug/net48/P005Client.exe
