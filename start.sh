#!/bin/bash
# Starts the app on the device stand-in: builds, makes and trusts the backend stand-in's certificate,
# starts stubs/LabServer unless it answers, then runs stubs/Device on the app with its own data folder.
# Commands are read from standard input (see README), so `bash start.sh < commands.txt` works too.
set -uo pipefail
cd "$(dirname "$0")"

dotnet build PRINETO.sln -nologo -v q >&2 || exit 1
bash stubs/LabServer/cert.sh || exit 1

export LABSERVER_URL="${LABSERVER_URL:-https://localhost:5443}"
# The PIN lookup host is fixed in the app; this setting points it at the stand-in.
export PIN_LINK="${PIN_LINK:-${LABSERVER_URL%/}/}"
if ! curl -sf -o /dev/null "$LABSERVER_URL/received"; then
    nohup dotnet stubs/LabServer/bin/Debug/net10.0/LabServer.dll > /tmp/labserver.log 2>&1 &
    for i in $(seq 1 60); do
        curl -sf -o /dev/null "$LABSERVER_URL/received" && break
        [ "$i" = 60 ] && { echo "LabServer did not start:" >&2; cat /tmp/labserver.log >&2; exit 1; }
        sleep 1
    done
fi

exec dotnet stubs/Device/bin/Debug/net10.0/Device.dll "${DEVICE_HOME:-$PWD/device-data}"
