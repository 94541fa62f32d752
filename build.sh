#!/usr/bin/env bash
# Builds everything (stubs, ValtaDor, DataSafe, tests) and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DataSafe.slnx -nologo -v:q
export MONO_IOMAP=all
xvfb-run -a mono build/tests/xunit.console.exe build/tests/DataSafe.Tests.dll -parallel none "$@"
