#!/usr/bin/env bash
# The test command: builds the solution and the SQL Server stand-in, starts the stand-in on a
# fresh database, runs the xunit tests under Xvfb with Mono, stops the stand-in, and prints
# "N passed, N failed". Exits non-zero on any failure.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
nuget=${NUGET_PACKAGES:-$HOME/.nuget/packages}
port=${TEST_SQL_PORT:-14331}

dotnet build Solution.sln -nologo -v q -clp:ErrorsOnly || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:ErrorsOnly || exit 1

work=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$port" --db "$work/test.sqlite" --scripts Database > "$work/sqlserver.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null' EXIT
for i in $(seq 1 120); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.5; done

cp "$nuget"/xunit.runner.console/2.9.3/tools/net48/* tests/bin/
sed "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$port/" Main/Config.ini > tests/bin/Config.ini
cd tests/bin
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe tests.dll -appdomains denied -noshadow -parallel none 2>&1 | tee "$work/xunit.log"
line=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' "$work/xunit.log" | tail -n 1)
if [ -z "$line" ]; then echo "the test run did not finish; stand-in log:"; tail -n 20 "$work/sqlserver.log"; echo "0 passed, 1 failed"; exit 1; fi
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
