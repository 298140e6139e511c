#!/usr/bin/env bash
# Starts the program: builds it when it is not built, starts the SQL Server stand-in when it is not
# running (it creates data/AppDB.sqlite from Database/*.sql on the first start), then runs Main.exe
# with Mono. Needs a display (under a headless machine: xvfb-run -a bash start.sh).
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f bin/Main.exe ] || dotnet build Solution.sln -nologo -v q
[ -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
port=$(sed -n 's/.*127\.0\.0\.1,\([0-9]*\).*/\1/p' bin/Config.ini)
if ! (echo > /dev/tcp/127.0.0.1/"$port") 2>/dev/null; then
  mkdir -p data
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$port" --db data/AppDB.sqlite --scripts Database > data/sqlserver.log 2>&1 &
  for i in $(seq 1 120); do (echo > /dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.5; done
fi
cd bin
exec mono Main.exe
