#!/usr/bin/env bash
# Builds the solution in Release and runs every test under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build RenlaTro.MMC.SyncAgent.sln -c Release -nologo -v minimal
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
cd tests/bin/Release
status=0
mono "$runner" RenlaTro.MMC.SyncAgent.Tests.dll -parallel none | tee ../../test-output.txt || status=$?
# The closing line: "N passed, N failed, N skipped".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' ../../test-output.txt |
  awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3 - $4, $2 + $3, $4 }'
rm -f ../../test-output.txt
exit $status
