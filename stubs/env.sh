# Sourced by run.sh and test.sh: installs what the machine lacks, builds the solution and the
# Windows-version stand-in, and sets up the stand-ins' environment. STATE names the folder for the
# run's own registry and logs.
set -euo pipefail
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
missing=
for package in mono-devel libgdiplus xvfb xauth python3-aiosmtpd; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build "$root/IISCrypto.sln" -nologo -v q
mkdir -p "$STATE"
gcc -shared -fPIC -o "$STATE/uname.so" "$root/stubs/WindowsVersion/uname.c" -ldl
export LD_PRELOAD="$STATE/uname.so"
export MONO_REGISTRY_PATH="$STATE/registry"
export PATH="$root/stubs/Shutdown:$PATH"
export SHUTDOWN_LOG="$STATE/shutdown.log"
export APPLICATIONHOST_CONFIG="${APPLICATIONHOST_CONFIG:-$root/stubs/Microsoft.Web.Administration/applicationHost.config}"

# Waits up to ten seconds for a server to listen on a port of this machine.
wait_for_port() {
  for _ in $(seq 100); do (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return; sleep 0.1; done
}
