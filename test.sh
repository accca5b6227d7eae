#!/usr/bin/env bash
# Builds everything and runs all tests (xunit's console runner under mono, windows under Xvfb).
set -eo pipefail
cd "$(dirname "$0")"
export XDG_CONFIG_HOME="$(mktemp -d)"   # the connector's licence settings file goes there
dotnet build tests/CB_Macro.Tests.csproj -nologo -v q
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/CB_Macro.Tests.dll -noshadow
