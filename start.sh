#!/usr/bin/env bash
# The README's start command: builds the program and its stand-ins, starts the web-service
# stand-in on 127.0.0.1:9219, points the program's address setting (ws.txt) at it and starts the
# program under Mono in src/bin/Debug/net48, where its .txt settings and AA_v3.exe lie.
set -eu
cd "$(dirname "$0")"
dotnet build src/GARBENEX.csproj -nologo -v q
dotnet build stubs/ws/ws.csproj -nologo -v q
dotnet build stubs/AA_v3/AA_v3.csproj -nologo -v q
run=src/bin/Debug/net48
cp stubs/AA_v3/bin/Debug/net48/AA_v3.exe "$run/"
echo -n "http://127.0.0.1:9219;127.0.0.1" > "$run/ws.txt"
mono stubs/ws/bin/Debug/net48/ws.exe 9219 &
ws=$!
trap 'kill $ws' EXIT
sleep 1
cd "$run"
MONO_IOMAP=all mono GARBENEX.exe
