#!/bin/sh
# Builds the program and its tests, then runs the tests under Mono in a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build ElectorResultsSimulator.Tests.csproj -nologo -v quiet
cd bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe ElectorResultsSimulator.Tests.dll -noappdomain -parallel none "$@"
