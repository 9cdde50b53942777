#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ZaltaTia.slnx -nologo -v q
cd tests/ZaltaTia.Tests/bin/Debug/net48
set +e
xvfb-run -a mono xunit.console.exe ZaltaTia.Tests.dll -noshadow -noappdomain -parallel none | tee xunit.log
code=${PIPESTATUS[0]}
set -e
read -r total failed errors <<<"$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \3 \2/p' xunit.log | tail -n 1)"
echo "$((total - failed - errors)) passed, $((failed + errors)) failed"
exit "$code"
