#!/bin/sh
# Starts the program: builds it if needed, then runs it under Mono from its own folder, with the
# Windows host's stand-ins of stubs/ (Explorer.exe on PATH; ALSA's null device without a sound card).
set -e
root=$(cd "$(dirname "$0")" && pwd)
out="$root/YaoHaoSysMainV2/bin/Debug/net48"
[ -f "$out/YaoHaoSysMainV2.exe" ] || dotnet build "$root/YaoHaoSysMainV2/YaoHaoSysMainV2.csproj"
grep -qs '^ *[0-9]' /proc/asound/cards || export ALSA_CONFIG_PATH="$root/stubs/asound.conf"
export PATH="$root/stubs:$PATH" LANG="${LANG:-C.UTF-8}"
cd "$out"
exec mono YaoHaoSysMainV2.exe
