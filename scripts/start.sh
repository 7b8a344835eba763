#!/bin/bash
# Starts the servers the program talks to on 127.0.0.1, then the program under Xvfb.
cd "$(dirname "$0")/.."
[ -f Normevex/bin/Debug/net48/Normevex.exe ] || dotnet build Normevex.slnx -nologo -v q -clp:ErrorsOnly || exit 1
bash scripts/mailservers.sh start
mkdir -p /tmp/normevex-issues
mono stubs/MantisServer/bin/Debug/net48/MantisServer.exe 8089 /tmp/normevex-issues &
mantis=$!
mono stubs/ActivationServer/bin/Debug/net48/ActivationServer.exe 8090 &
activation=$!
python3 -m http.server 8091 --bind 127.0.0.1 --directory scripts/update >/dev/null 2>&1 &
update=$!
MONO_IOMAP=all xvfb-run -a mono Normevex/bin/Debug/net48/Normevex.exe "$@"
kill $mantis $activation $update 2>/dev/null
