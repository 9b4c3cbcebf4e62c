#!/bin/bash
# Builds everything and runs all tests under Xvfb, with the serial-port shim from stubs/ and a
# registry of their own (Mono keeps it under $HOME/.mono/registry).
set -e
cd "$(dirname "$0")/.."
PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
dotnet build tests/CitizenIDScanner.Tests.csproj -c Release
gcc -shared -fPIC -o tests/bin/ptyshim.so stubs/ptyshim.c -ldl
export HOME="$(mktemp -d)"
LD_PRELOAD="$PWD/tests/bin/ptyshim.so" xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/CitizenIDScanner.Tests.dll -noshadow -noappdomain "$@"
