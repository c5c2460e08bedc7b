#!/usr/bin/env bash
# Starts the station as a user does: database, MES stand-in, a settings file for this machine
# beside the exe when none is there, then the program under Mono.
set -e
. "$(dirname "$0")/services.sh"
cd "$root"
dotnet build src/ZenriFen.csproj -c Release -o "$root/out" >/dev/null
[ -f out/config.ini ] || cp scripts/config.ini out/config.ini
exec mono out/ZenriFen.exe
