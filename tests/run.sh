#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono, one at a time,
# and ends with the line "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/DorriNex.Tests/DorriNex.Tests.csproj -v q -nologo
out=tests/DorriNex.Tests/bin/Debug/net48
rm -f "$out/result.xml"
# Fresh user settings for each run, so a saved DeviceID or address does not leak into the tests.
export XDG_DATA_HOME=$(mktemp -d) XDG_CONFIG_HOME=$(mktemp -d)
cmd=(mono "$(cat "$out/xunit-runner.path")" DorriNex.Tests.dll -parallel none -noshadow -noappdomain -xml result.xml "$@")
[ -n "${DISPLAY:-}" ] || cmd=(xvfb-run -a -s "-screen 0 1400x1000x24" "${cmd[@]}")
(cd "$out" && "${cmd[@]}") || true
python3 - "$out/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    p, f = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", 0))
except Exception as e:
    print("no test result:", e); p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
