#!/bin/bash
# Installs what is missing, builds the solution and runs all tests; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-complete xvfb xauth libgdiplus sqlite3 opensmtpd dovecot-pop3d dovecot-imapd; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build Normevex.slnx -nologo -v q -clp:ErrorsOnly
bash scripts/mailservers.sh start
export MONO_IOMAP=all
rm -rf testresults && mkdir -p testresults
set +e
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  tests/bin/Debug/net48/Normevex.Tests.dll -noshadow -xml testresults/results.xml
rc=$?
set -e
passed=$(grep -o 'passed="[0-9]*"' testresults/results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' testresults/results.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" -eq 0 ] && [ "${failed:-1}" -eq 0 ] && [ "${passed:-0}" -gt 0 ]
