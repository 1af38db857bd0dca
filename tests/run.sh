#!/usr/bin/env bash
# Builds everything, starts the stand-ins, runs the xunit tests under Mono and Xvfb, stops the stand-ins.
set -u
cd "$(dirname "$0")/.."
mkdir -p TestResults
dotnet build Enterprise.sln -nologo -v q || exit 1
dotnet stubs/bin/Stubs.dll > TestResults/stubs.log 2>&1 &
stubs=$!
trap 'kill $stubs' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && break; sleep 0.2; done
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Tests.dll -noshadow -parallel none -xml TestResults/tests.xml
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('TestResults/tests.xml').getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors')), a.get('skipped')))
PY
exit $rc
