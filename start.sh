#!/usr/bin/env bash
# Starts the program: the telematics server stand-in on 127.0.0.1:8787, then the phone, which
# launches the app and reads commands from standard input. The server stops with the phone.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DrawMapPathXamarin.sln -v q --nologo > /dev/null
dotnet stubs/TelematicsServer/bin/Debug/net10.0/TelematicsServer.dll 8787 &
server=$!
trap 'kill $server' EXIT
until (echo > /dev/tcp/127.0.0.1/8787) 2> /dev/null; do sleep 0.2; done
export TELEMATICS_URL="${TELEMATICS_URL:-http://127.0.0.1:8787/TelematicsDemo/Controller/pda_controller.jsp}"
dotnet stubs/Device/bin/Debug/net10.0/Phone.dll
