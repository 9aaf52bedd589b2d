#!/usr/bin/env bash
# Builds and starts GapDetectSystem under mono, with its data in ./data (or $GAPDETECT_DATA),
# together with the master PC and barcode scanner stand-in (stubs/MasterScanner) on 127.0.0.1.
# The stand-in answers with the material $GAPDETECT_MATERIAL (default: the project "Default")
# and the barcodes $GAPDETECT_BARCODES. Starts Xvfb itself when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/GapDetectSystem/GapDetectSystem.csproj -c Release -nologo -v q -clp:ErrorsOnly
dotnet build stubs/MasterScanner/MasterScanner.csproj -c Release -nologo -v q -clp:ErrorsOnly
export GAPDETECT_DATA="${GAPDETECT_DATA:-$PWD/data}"
export MONO_IOMAP=all
mkdir -p "$GAPDETECT_DATA"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
  # Xvfb picks a free display and writes its number to fd 3.
  displayfile=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1600x1000x24 3>"$displayfile" >/dev/null 2>&1 &
  pids+=($!)
  for _ in $(seq 100); do [ -s "$displayfile" ] && break; sleep 0.1; done
  export DISPLAY=":$(cat "$displayfile")"
fi
# shellcheck disable=SC2086
mono stubs/MasterScanner/bin/Release/net48/MasterScanner.exe "${GAPDETECT_MATERIAL:-Default}" \
  ${GAPDETECT_BARCODES:-SN0001 SN0002 SN0003 SN0004 SN0005} &
pids+=($!)
mono src/GapDetectSystem/bin/Release/net48/GapDetectSystem.exe "$@"
