#!/usr/bin/env bash
# Builds the solution and runs all tests under Mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build CusMarke.sln
xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/CusMarke.Tests/bin/Debug/net48/CusMarke.Tests.dll
