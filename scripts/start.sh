#!/usr/bin/env bash
# Starts the main program: builds GalvaDex.exe (xml) and the stand-in server (stubs/Server), starts the server on
# 127.0.0.1:8099 (the address Config/App.xml lists) over .build/start-run/server.db (built from stubs/Server/db/*.sql
# when missing), then runs `mono GalvaDex.exe` on the user's display, or under Xvfb when there is none. The server is
# stopped when the program ends. Log in as a seeded user: admin / admin123 (whole menu) or user1 / user123.
#
#   bash scripts/start.sh [--reset] [--screenshot FILE]
#     --reset            rebuild the server's database from the seed
#     --screenshot FILE  under Xvfb: a picture of the screen START_SHOT_DELAY seconds (default 5) after the start
#                        (ImageMagick's import)
#   START_PORT         the server's port (default 8099; another port is written into the run copy of Config/App.xml)
#   START_BUILD_ARGS   more arguments for building GalvaDex.exe (e.g. -p:ShellOnly=true: the start chain and the shell
#                      alone, without the screens of xml/parts/*.props)
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.build/start-run${BUILD_SLOT:+-$BUILD_SLOT}
export MONO_IOMAP=all
export FONTCONFIG_FILE=$root/scripts/fonts.conf # Tahoma, 微软雅黑 … as a font with Chinese glyphs (fonts-wqy-microhei)

# Under Xvfb (called by the part below): the program keeps the display until it ends.
if [ "${1:-}" = "--under-xvfb" ]; then
  shot=$2
  mono "$run/app/GalvaDex.exe" &
  app=$!
  if [ -n "$shot" ]; then
    (sleep "${START_SHOT_DELAY:-5}"; import -window root "$shot" && echo "screenshot: $shot") &
  fi
  wait "$app" || true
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
[ $reset = 1 ] && rm -f "$run/server.db"

cd "$root"
bash scripts/printer-setup.sh >/dev/null
dpkg -s fonts-wqy-microhei >/dev/null 2>&1 || apt-get install -y -qq fonts-wqy-microhei >/dev/null
dotnet build stubs/Server/Server.csproj -nologo -v:q -o "$run/server"
dotnet build xml/xml.csproj -nologo -v:q -o "$run/app" ${START_BUILD_ARGS:-}

port=${START_PORT:-8099}
if [ "$port" != 8099 ]; then
  sed -i "s#Address=\"127.0.0.1:[0-9]*\"#Address=\"127.0.0.1:$port\"#" "$run/app/Config/App.xml"
  printf '<?xml version="1.0"?>\n<UpgradeSettings><Address>http://127.0.0.1:%s/up/AutoUpdate/</Address></UpgradeSettings>\n' "$port" > "$run/app/Config/UpgradeSettings.xml"
else
  rm -f "$run/app/Config/UpgradeSettings.xml"
fi
mono "$run/server/Server.exe" --port "$port" --db "$run/server.db" > "$run/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 100); do
  grep -q "listening" "$run/server.log" 2>/dev/null && break
  kill -0 $server 2>/dev/null || { cat "$run/server.log"; exit 1; }
  sleep 0.1
done
echo "server: $(head -1 "$run/server.log")"

if [ -n "${DISPLAY:-}" ]; then
  mono "$run/app/GalvaDex.exe"
else
  echo "no DISPLAY: running under Xvfb (Ctrl-C ends it)"
  xvfb-run -a -s "-screen 0 1280x800x24" bash "$0" --under-xvfb "$shot"
fi
