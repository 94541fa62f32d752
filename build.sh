#!/usr/bin/env bash
# Builds everything (stubs, ValtaDor, DataSafe, tests) and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DataSafe.slnx -nologo -v:q
# The kernel32 stand-in (stubs/native) beside DataSafe.exe, for the program and for the tests.
for dir in build/bin build/tests; do
  gcc -shared -fPIC -O2 -o "$dir/libkernel32.so" stubs/native/kernel32.c
  # The user32 and shell32 stand-ins of the file chooser and FFB001.
  for lib in user32 shell32; do gcc -shared -fPIC -O2 -o "$dir/lib$lib.so" "stubs/native/$lib.c"; done
done
export MONO_IOMAP=all
xvfb-run -a mono build/tests/xunit.console.exe build/tests/DataSafe.Tests.dll -parallel none -noshadow "$@"
