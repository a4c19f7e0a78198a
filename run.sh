#!/usr/bin/env bash
# Builds and starts the program under Mono with its stand-ins (README: "Start").
STATE="$(cd "$(dirname "$0")" && pwd)/.run"
source "$(dirname "$0")/stubs/env.sh"
port="${UPDATE_SERVER_PORT:-8731}"

# A registry of the run's own, seeded the first time with the OS cipher suites a Windows server has.
suites="$MONO_REGISTRY_PATH/LocalMachine/system/currentcontrolset/control/cryptography/configuration/local/default/00010002"
if [ ! -e "$suites/values.xml" ]; then
  mkdir -p "$suites"
  cp "$root/stubs/os-cipher-suites.xml" "$suites/values.xml"
fi

# The program, with CheckForUpdatesUrl pointed at the update server's stand-in.
mkdir -p "$STATE/app"
cp -r "$root/src/IISCrypto/Main/bin/Debug/net48/." "$STATE/app/"
sed -i "s#https://update.example/#http://127.0.0.1:$port/#" "$STATE/app/IISCrypto.exe.config"

mono "$root/stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe" "http://127.0.0.1:$port/" 7 "${LATEST_BUILD:-121}" "3.3 Build ${LATEST_BUILD:-121}" "http://127.0.0.1:$port/download" &
server=$!
trap 'kill $server' EXIT
wait_for_port "$port"

if [ -n "${DISPLAY:-}" ]; then
  mono "$STATE/app/IISCrypto.exe"
else
  xvfb-run -a mono "$STATE/app/IISCrypto.exe"
fi
