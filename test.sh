#!/usr/bin/env bash
# Builds everything and runs all tests under Mono, on a virtual display for the form tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ConcatPDF.sln -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
status=0
timeout 900 xvfb-run -a -s "-screen 0 1024x768x24" mono "$runner" tests/bin/Debug/net48/Tests.exe -noshadow -xml tests/bin/results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
