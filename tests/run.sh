#!/usr/bin/env bash
# Builds and runs the tests under Xvfb, with a HOME of their own and the host stand-ins of stubs/.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/tests" -v q -nologo
export HOME=$(mktemp -d) DOTNET_NOLOGO=1
. "$top/stubs/host.sh"
# A test that hangs (a message box that nobody closes) fails the run instead of stopping it.
xvfb-run -a dotnet test "$top/tests" --no-build --blame-hang-timeout 60s --blame-hang-dump-type none "$@"
