#!/usr/bin/env bash
# Starts the POS back-end stand-in (stubs/PosServer) in the background on a free loopback port and
# the app on the phone stand-in (stubs/AndroidHost) in front of it. The app reads commands on
# standard input, one a line (typed, or piped: printf 'show\nquit\n' | ./run.sh); the server is
# stopped when the app ends.
set -euo pipefail
cd "$(dirname "$0")"

build_log="$(mktemp)"
for project in stubs/PosServer/PosServer.csproj stubs/AndroidHost/AndroidHost.csproj; do
  if ! dotnet build "$project" -nologo -v q >"$build_log" 2>&1; then
    cat "$build_log" >&2
    rm -f "$build_log"
    exit 1
  fi
done
rm -f "$build_log"

server_out="$(mktemp)"
cleanup() {
  if [ -n "${server_pid:-}" ] && kill -0 "$server_pid" 2>/dev/null; then
    kill "$server_pid" 2>/dev/null || true
    wait "$server_pid" 2>/dev/null || true
  fi
  rm -f "$server_out"
}
trap cleanup EXIT INT TERM

# The server picks a free port on 127.0.0.1 and prints its service URL on its first line, then
# POS_IMAGE_URL=... and POS_UPDATE_URL=...
dotnet run --no-build --project stubs/PosServer </dev/null >"$server_out" 2>&2 &
server_pid=$!

for _ in $(seq 1 300); do
  if [ "$(wc -l <"$server_out")" -ge 3 ]; then break; fi
  if ! kill -0 "$server_pid" 2>/dev/null; then echo "the server stand-in did not start" >&2; exit 1; fi
  sleep 0.1
done
POS_SERVICE_URL="$(sed -n 1p "$server_out")"
if [ -z "$POS_SERVICE_URL" ]; then echo "the server stand-in printed no URL" >&2; exit 1; fi
export POS_SERVICE_URL
while IFS= read -r line; do
  case "$line" in
    POS_IMAGE_URL=*|POS_UPDATE_URL=*) export "${line?}" ;;
  esac
done <"$server_out"

dotnet run --no-build --project stubs/AndroidHost
