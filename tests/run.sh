#!/usr/bin/env bash
# The README's test command (run it under a display, e.g. xvfb-run -a bash tests/run.sh): builds
# the program and the tests, runs them under Mono, and ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
if ! dotnet build tests/GARBENEX.Tests.csproj -nologo -v q; then
  echo "0 passed, 1 failed"; exit 1
fi
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
rm -f results.xml
MONO_IOMAP=all mono "$runner" GARBENEX.Tests.dll -noshadow -xml results.xml
code=$?
passed=$(grep -o '<assembly [^>]*' results.xml 2>/dev/null | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*')
failed=$(grep -o '<assembly [^>]*' results.xml 2>/dev/null | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*')
if [ -z "$passed" ]; then passed=0; failed=1; fi
[ "$code" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
