/*
 * Stand-in for the one call the program makes into Windows' user32.dll: there is no desktop
 * wallpaper to set here, so SystemParametersInfo prints what it was asked to do on one line of
 * standard output and reports success. Built as libuser32.so by stubs/host.sh.
 */
#include <stdio.h>

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
    printf("SystemParametersInfo %d %d %s %d\n", uAction, uParam, lpvParam, fuWinIni);
    fflush(stdout);
    return 1;
}
