#!/usr/bin/env bash
# Builds everything, starts the stand-ins, runs the xunit tests under Mono and Xvfb, stops the stand-ins.
set -u
cd "$(dirname "$0")/.."
dotnet build Enterprise.sln -nologo -v q || exit 1
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mkdir -p TestResults
xvfb-run -a mono "$runner" tests/bin/Tests.dll -noshadow -xml TestResults/tests.xml
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('TestResults/tests.xml').getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors')), a.get('skipped')))
PY
exit $rc
