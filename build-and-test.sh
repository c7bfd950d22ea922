#!/usr/bin/env bash
# Builds the whole solution and runs every test project under Xvfb (Mono runs the net48 tests), one project at a
# time: several print to the one PDF printer and read back what it wrote. The X server does not reset when a project's
# last window closes: the next project connecting during the reset found no display.
set -uo pipefail
cd "$(dirname "$0")"
export FONTCONFIG_FILE=$PWD/scripts/fonts.conf # the fonts of the run (scripts/start.sh)
dotnet build Program.sln -nologo -v:q || exit 1
# Mono's file dialogs reopen the folder they last closed in (~/.mono/mwf_config): one left by a deleted clone's run kept
# them from opening, and the import tests that answer them hung.
rm -f "$HOME/.mono/mwf_config"
log=$(mktemp)
timeout 3000 xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" dotnet test Program.sln --no-build -nologo -m:1 --blame-hang-timeout 5m 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
rm -f "$log"
echo "tests: $passed passed, $failed failed"
exit $rc
