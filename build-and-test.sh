#!/usr/bin/env bash
# Builds the whole solution and runs every test project under Xvfb (Mono runs the net48 tests).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Program.sln -nologo -v:q
xvfb-run -a dotnet test Program.sln --no-build -nologo
