#!/bin/bash
# Builds every part, runs the tests under Xvfb and prints "N passed, N failed".
cd "$(dirname "$0")"
dotnet build ixteNor.slnx -nologo -v q || exit 1
export MONO_REGISTRY_PATH="$(mktemp -d)"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log="$(mktemp)"
xvfb-run -a mono "$runner" tests/bin/Tests.dll -noshadow -parallel none 2>&1 | tee "$log"
total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1)
read -r all errors failed skipped <<< "${total:-0 1 0 0}"
echo "$((all - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$((errors + failed))" -eq 0 ] && [ "$all" -gt 0 ]
