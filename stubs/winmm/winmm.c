/* Stand-in for Windows' winmm.dll, built as libwinmm.so and loaded by Mono in its place. Only
   joyGetPosEx is here: joystick N is the file joy/N under the folder named by STUB_DEVICES,
   holding "X Y Z R U V BUTTONS POV" in decimal. */
#include <stdio.h>
#include <stdlib.h>

#define JOYERR_NOERROR 0
#define JOYERR_UNPLUGGED 167

typedef struct {
    unsigned int dwSize, dwFlags, dwXpos, dwYpos, dwZpos, dwRpos, dwUpos, dwVpos;
    unsigned int dwButtons, dwButtonNumber, dwPOV, dwReserved1, dwReserved2;
} JOYINFOEX;

int joyGetPosEx(unsigned int uJoyID, JOYINFOEX *pji)
{
    char path[4096];
    const char *root = getenv("STUB_DEVICES");
    FILE *joy;
    int read;
    if (root == NULL || *root == '\0')
        return JOYERR_UNPLUGGED;
    snprintf(path, sizeof path, "%s/joy/%u", root, uJoyID);
    joy = fopen(path, "r");
    if (joy == NULL)
        return JOYERR_UNPLUGGED;
    read = fscanf(joy, "%u %u %u %u %u %u %u %u", &pji->dwXpos, &pji->dwYpos, &pji->dwZpos, &pji->dwRpos,
                  &pji->dwUpos, &pji->dwVpos, &pji->dwButtons, &pji->dwPOV);
    fclose(joy);
    return read == 8 ? JOYERR_NOERROR : JOYERR_UNPLUGGED;
}
