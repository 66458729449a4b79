#!/bin/sh
# Builds both programs, the example and the tests, then runs every test under Xvfb.
set -e
cd "$(dirname "$0")"
for p in 001_WindowsApplication1/example/*.csproj tests/*/*.Tests.csproj; do
  [ -f "$p" ] && dotnet build "$p" -c Release -v q -nologo
done
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/*/bin/Release/net48/*.Tests.dll -parallel none
