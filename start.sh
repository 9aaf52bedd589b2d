#!/usr/bin/env bash
# Builds and starts GapDetectSystem under mono, with its data in ./data (or $GAPDETECT_DATA).
# Starts Xvfb itself when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/GapDetectSystem/GapDetectSystem.csproj -c Release -nologo -v q -clp:ErrorsOnly
export GAPDETECT_DATA="${GAPDETECT_DATA:-$PWD/data}"
export MONO_IOMAP=all
mkdir -p "$GAPDETECT_DATA"
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :90 -screen 0 1600x1000x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null' EXIT
  export DISPLAY=:90
  sleep 1
fi
mono src/GapDetectSystem/bin/Release/net48/GapDetectSystem.exe "$@"
