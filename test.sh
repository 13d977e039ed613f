#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (in a virtual display); exits non-zero when the
# build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null 2>&1 || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb)
command -v xauth >/dev/null 2>&1 || need+=(xauth)
[ -x /usr/sbin/slapd ] && command -v ldapadd >/dev/null 2>&1 || need+=(slapd ldap-utils)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
dotnet build CloudAdmin.sln -nologo -v:q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
result=tests/bin/Debug/net48/TestResults.xml
export MONO_IOMAP=all
run_tests() {
  rm -f "$result"
  status=0
  xvfb-run -a mono "$runner" tests/bin/Debug/net48/CloudAdminCommon.Tests.dll -noshadow -parallel none -xml "$result" || status=$?
}
run_tests
# Mono's LDAP library now and then kills the process while it closes a connection (its reader thread
# ends at the same time; no result file): run again then, four times at most.
for retry in 1 2 3 4; do
  [ -f "$result" ] && break
  echo "The test runner crashed (exit $status); running the tests again."
  run_tests
done
python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
