#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono against a fresh database; the last line reads "N passed, N failed".
set -eo pipefail
cd "$(dirname "$0")"
. ./db.sh
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/WELRONIA.UI/fonts.conf"
pg_start
db=${WELRONIA_TEST_DB:-welronia_test}
db_load "$db" fresh
dotnet build WELRONIA.sln -c Release -v q -nologo
export WELRONIA_CONNECTION="Host=127.0.0.1;Port=5432;Database=$db;Username=welronia;Password=welronia"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe)
log=$(mktemp)
set +e
xvfb-run -a mono "$runner" tests/WELRONIA.Tests/bin/Release/net48/WELRONIA.Tests.dll -nocolor -parallel none | tee "$log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E "^=== TEST EXECUTION SUMMARY ===" -A2 "$log" | grep -E "Total:" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed)) passed, $failed failed"
exit $status
