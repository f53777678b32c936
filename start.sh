#!/usr/bin/env bash
# Starts the store-transfer module the way the host POS does: builds, starts the SQL Server and
# head-office stand-ins on 127.0.0.1 (ports from src/pos.ini), runs the example host under Mono
# (under xvfb-run when there is no DISPLAY) and stops the stand-ins when the host exits.
# Usage: ./start.sh        opens NewOnLineDelivery through Run.DeliveryShow
#        ./start.sh old    opens the older screen OnLineDeliveryNew
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Delivery.sln -nologo -v q
http_port=$(sed -n 's/^CREDIT_URL=.*:\([0-9]*\).*/\1/p' src/pos.ini)
sql_port=$(sed -n 's/^ConnectionString=Data Source=[^,]*,\([0-9]*\);.*/\1/p' src/pos.ini)
mkdir -p .run
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$sql_port" .run/pos.db src/schema.sql &
sql_pid=$!
dotnet stubs/HeadOffice/bin/Debug/net10.0/HeadOffice.dll "$http_port" &
http_pid=$!
trap 'kill $sql_pid $http_pid 2>/dev/null || true' EXIT
for port in "$sql_port" "$http_port"; do
  for _ in $(seq 100); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
done
cd examples/Host/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then run=(mono Host.exe "$@"); else run=(xvfb-run -a mono Host.exe "$@"); fi
MONO_IOMAP=all "${run[@]}"
