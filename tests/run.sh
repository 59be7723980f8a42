#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; prints "N passed, N failed" at the end.
# The database tests need the setup first: bash CTMServerLibrary/sql/setup.sh
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build CTM.slnx -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p tests/results
run="mono $runner tests/bin/Debug/Tests.dll -xml tests/results/Tests.xml -parallel none -noshadow"
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then run="xvfb-run -a $run"; fi
MONO_IOMAP=all $run
status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/results/Tests.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {int(a.get('skipped'))} skipped")
PY
exit $status
