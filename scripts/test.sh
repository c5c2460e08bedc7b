#!/usr/bin/env bash
# Builds the station and runs all its tests against MariaDB and the stand-ins.
set -e
. "$(dirname "$0")/services.sh"
cd "$root"
dotnet test tests/ZenriFen.Tests/ZenriFen.Tests.csproj "$@"
