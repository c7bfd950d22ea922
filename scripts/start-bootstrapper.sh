#!/usr/bin/env bash
# Starts the bootstrapper: builds it and the stand-in .NET Framework 4.8 installer (stubs/NetFxInstaller),
# serves the installer on 127.0.0.1 (a free port, written into the run copy of GalvaDex.Bootstrapper.exe.config),
# then runs `mono GalvaDex.Bootstrapper.exe` on the user's display, or under Xvfb when there is none.
#
# Mono keeps HKLM in files; MONO_REGISTRY_PATH points it at the run folder's store (.build/bootstrapper-run/registry).
# So the first run finds no .NET 4.8: it downloads and runs the installer, which registers it, then starts GalvaDex.exe.
# Later runs find it registered and start GalvaDex.exe at once. GalvaDex.exe is built beside the bootstrapper when
# xml has its project and it builds; otherwise the bootstrapper says it can't find it.
#
#   bash scripts/start-bootstrapper.sh [--reset] [--screenshot FILE]
#     --reset            forget the registered .NET 4.8 and the downloaded installer (download and install again)
#     --screenshot FILE  under Xvfb: a picture of the screen BOOT_SHOT_DELAY seconds (default 3) after the start
#                        (ImageMagick's import: apt-get install imagemagick)
#   BOOT_RATE          bytes per second the installer is served at (default 2048), so the window shows progress and speed
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.build/bootstrapper-run
export MONO_IOMAP=all MONO_REGISTRY_PATH=$run/registry

# Under Xvfb (called by the part below): the bootstrapper, then the main program it started, keep the display.
if [ "${1:-}" = "--under-xvfb" ]; then
  shot=$2
  mono "$run/app/GalvaDex.Bootstrapper.exe" &
  boot=$!
  if [ -n "$shot" ]; then
    (sleep "${BOOT_SHOT_DELAY:-3}"; import -window root "$shot" && echo "screenshot: $shot") &
  fi
  wait "$boot" || true
  while main=$(pgrep -f "$run/app/GalvaDex.exe" | head -1) && [ -n "$main" ]; do
    tail --pid="$main" -f /dev/null
  done
  wait
  exit 0
fi

reset=0 shot=""
while [ $# -gt 0 ]; do
  case "$1" in
    --reset) reset=1 ;;
    --screenshot) shot=$(realpath -m "$2"); shift ;;
    *) echo "unknown option: $1" >&2; exit 2 ;;
  esac
  shift
done

mkdir -p "$run"
if [ $reset = 1 ]; then
  rm -rf "$run/registry" "$run/app/NDP48-x86-x64-AllOS-ENU.exe"
fi

cd "$root"
dotnet build GalvaDex.Bootstrapper/GalvaDex.Bootstrapper.csproj -nologo -v:q -o "$run/app"
dotnet build stubs/NetFxInstaller/NetFxInstaller.csproj -nologo -v:q -o "$run/serve"
main_project=$(ls xml/*.csproj 2>/dev/null | head -1 || true)
if [ -n "$main_project" ]; then
  if ! dotnet build "$main_project" -nologo -v:q -o "$run/app" > "$run/main-build.log" 2>&1; then
    echo "$main_project does not build yet (see $run/main-build.log): the bootstrapper starts whatever GalvaDex.exe is there, or says it can't find it."
  fi
else
  echo "xml has no project yet: GalvaDex.exe is not built, so the bootstrapper will say it can't find it."
fi

# The installer stand-in, served slowly on a free loopback port.
installer=$(sed -n 's/.*key="InstallerFileName" value="\([^"]*\)".*/\1/p' "$run/app/GalvaDex.Bootstrapper.exe.config")
rm -f "$run/port"
BOOT_RATE=${BOOT_RATE:-2048} python3 - "$run/serve" "$run/port" > "$run/http.log" 2>&1 <<'EOF' &
import functools, http.server, os, sys, time
rate = int(os.environ["BOOT_RATE"])
class Handler(http.server.SimpleHTTPRequestHandler):
    def copyfile(self, source, target):
        while True:
            block = source.read(512)
            if not block:
                break
            target.write(block)
            target.flush()
            time.sleep(len(block) / rate)
server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), functools.partial(Handler, directory=sys.argv[1]))
with open(sys.argv[2], "w") as f:
    f.write(str(server.server_address[1]))
server.serve_forever()
EOF
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -s "$run/port" ] && break; sleep 0.1; done
port=$(cat "$run/port")
url="http://127.0.0.1:$port/$installer"
sed -i "s#key=\"NetFrameworkDownloadUrl\" value=\"[^\"]*\"#key=\"NetFrameworkDownloadUrl\" value=\"$url\"#" "$run/app/GalvaDex.Bootstrapper.exe.config"
echo "installer served at $url; registry store $MONO_REGISTRY_PATH"

if [ -n "${DISPLAY:-}" ]; then
  mono "$run/app/GalvaDex.Bootstrapper.exe"
else
  echo "no DISPLAY: running under Xvfb (Ctrl-C ends it)"
  xvfb-run -a -s "-screen 0 1024x768x24" bash "$0" --under-xvfb "$shot"
fi
