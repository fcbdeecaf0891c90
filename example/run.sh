#!/usr/bin/env bash
# Starts PostgreSQL with fresh databases and the example's accounts, the event-service stand-in, and the
# example: with arguments (account password [applicationId clientId programId]) once, without them for
# each of the example's accounts and a wrong password.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start.sh
PGPASSWORD=mars psql -q -h 127.0.0.1 -U mars -d mars_security -f example/seed.sql
dotnet build example -nologo -v quiet
dotnet build stubs/EventService -nologo -v quiet
mono stubs/EventService/bin/Debug/net48/EventServiceStandIn.exe > /tmp/mars-events.log &
events=$!
trap 'kill $events' EXIT
# Waits (ten seconds at most) until the stand-in listens.
for _ in $(seq 50); do grep -q '^Event service listening' /tmp/mars-events.log && break; sleep 0.2; done
example=example/bin/Debug/net48/MarsFramework.Example.exe
if [ $# -gt 0 ]; then
  mono "$example" "$@"
else
  mono "$example" alice secret
  mono "$example" alice wrong
  mono "$example" alice ""
  mono "$example" bob secret
  mono "$example" carol secret
fi
echo "Event service received $(grep -c '^POST' /tmp/mars-events.log) entries (/tmp/mars-events.log)."
