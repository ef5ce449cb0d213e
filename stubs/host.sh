# Stand-in for the Windows host, sourced by start.sh and the tests: builds the user32 stand-in
# (libuser32.so), creates the two registry keys that Windows always has in Mono's registry under
# $HOME, and puts this folder first on LD_LIBRARY_PATH (user32) and PATH (notepad.exe).
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
gcc -shared -fPIC -o "$stubs/libuser32.so" "$stubs/user32.c"
mkdir -p "$HOME/.mono/registry/CurrentUser/control panel/desktop" \
         "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
export LD_LIBRARY_PATH="$stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" PATH="$stubs:$PATH"
