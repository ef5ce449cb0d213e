#!/usr/bin/env bash
# Builds and starts Wallpaper Switcher .NET with mono on the current display, with the Windows
# host stand-ins of stubs/ in place.
set -e
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/src" -c Release -v q -nologo
. "$top/stubs/host.sh"
cd "$top/src/bin/Release/net48"
exec mono WallpaperSwitcher.NET.exe "$@"
