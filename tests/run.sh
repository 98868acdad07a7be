#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests from their output folder under Xvfb, with
# a new empty HOME so that the user data folder and Mono's registry start empty.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OpenQuran.Tests.csproj -c Release -nologo -v q
home=$(mktemp -d)
cd bin/Release/net48
set +e
# -noappdomain: Mono's unloading of the runner's test domain can hang after the run has finished.
HOME="$home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" mono xunit.console.exe OpenQuran.Tests.dll -parallel none -noappdomain | tee "$home/xunit.txt"
status=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$home/xunit.txt" |
  awk '{ print "tests: " $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit "$status"
