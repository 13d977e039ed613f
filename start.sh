#!/usr/bin/env bash
# Builds the host if needed and starts it under Mono, handing on its switches.
set -euo pipefail
cd "$(dirname "$0")"
exe=host/bin/Debug/net48/CloudAdminHost.exe
if [ ! -f "$exe" ] || [ -n "$(find src lib stubs host -name '*.cs' -newer "$exe" -print -quit)" ]; then
  dotnet build host/CloudAdminHost.csproj -nologo -v:q
fi
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
