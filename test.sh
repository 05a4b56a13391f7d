#!/usr/bin/env bash
# Builds the tests and runs them under Mono with xunit's console runner, then prints
# "N passed, N failed". The HTTP tests need the app started first (./start.sh).
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj || exit 1
mkdir -p .run
rm -f .run/results.xml
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Tests.dll -xml .run/results.xml
rc=$?
count() { grep -o "<assembly [^>]* $1=\"[0-9]*\"" .run/results.xml 2>/dev/null | grep -o "$1=\"[0-9]*\"" | grep -o "[0-9]*" || echo 0; }
echo "$(count passed) passed, $(count failed) failed"
exit $rc
