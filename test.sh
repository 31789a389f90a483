#!/usr/bin/env bash
# Builds and starts Program (start.sh), then runs its tests against the running page.
set -euo pipefail
cd "$(dirname "$0")"
./start.sh
dotnet test tests/Program.Tests.csproj -nologo
