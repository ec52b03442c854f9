#!/usr/bin/env bash
# Builds everything and runs the tests under Mono; the last line is 'N passed, N failed, N skipped'. MariaDB must be
# running (db/start-db.sh).
set -u
cd "$(dirname "$0")"
dotnet build All.proj -nologo -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" build/Tests/Tests.dll -parallel none "$@" | tee build/test.log
status=${PIPESTATUS[0]}
line=$(grep -E 'Total: [0-9]+' build/test.log | tail -n 1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$line" ] || { total=0; failed=0; errors=1; skipped=0; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$status" -eq 0 ] && [ $((failed + errors)) -eq 0 ] && [ "$total" -gt 0 ]
