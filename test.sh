#!/usr/bin/env bash
# Builds the solution and runs the tests (README: "Test") under Mono and Xvfb, with the
# Windows-version stand-in, a registry of the run's own and a local SMTP server.
STATE="$(mktemp -d)"
source "$(dirname "$0")/stubs/env.sh"

# The SMTP server for the mail test, on the port that tests/App.config names.
smtp_port=$(sed -n 's/.*<network host="127.0.0.1" port="\([0-9]*\)".*/\1/p' "$root/tests/App.config")
export SMTP_MAILDIR="$STATE/maildir"
/usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$smtp_port" -c aiosmtpd.handlers.Mailbox "$SMTP_MAILDIR" &
smtp=$!
trap 'kill $smtp; rm -rf "$STATE"' EXIT
wait_for_port "$smtp_port"

# A home of the run's own keeps the tests' CurrentUser registry apart from the user's.
run=(env HOME="$STATE/home" DOTNET_CLI_HOME="$HOME" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}")
[ -n "${DISPLAY:-}" ] || run+=(xvfb-run -a)
# A test stuck on an unanswered dialog would wait forever; the run stops after 30 minutes.
timeout 1800 "${run[@]}" dotnet test "$root/tests/Tests.csproj" --no-build -nologo "$@"
