#!/usr/bin/env bash
# Builds the solution in Release and runs every test under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build RenlaTro.MMC.SyncAgent.sln -c Release -nologo -v minimal
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
cd tests/bin/Release
mono "$runner" RenlaTro.MMC.SyncAgent.Tests.dll -parallel none
