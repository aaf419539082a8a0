/* Stand-in for Windows' joystick driver winmm.dll (joyGetNumDevs, joyGetPosEx).
 * Its joysticks come from the text file named by WINMM_JOYSTICKS: one line per
 * joystick, each line the held buttons as a decimal bit mask (bit n = button n).
 * The file is read at every call, so a button can be pressed while KonConf waits. */
#include <stdio.h>
#include <stdlib.h>

#define JOYERR_NOERROR 0
#define JOYERR_UNPLUGGED 167

typedef struct {
    unsigned int dwSize, dwFlags, dwXpos, dwYpos, dwZpos, dwRpos, dwUpos, dwVpos;
    unsigned int dwButtons, dwButtonNumber, dwPOV, dwReserved1, dwReserved2;
} JOYINFOEX;

/* Counts the file's lines; sets *mask to line id's buttons when there is one. */
static unsigned int readJoysticks(unsigned int id, unsigned int *mask) {
    const char *path = getenv("WINMM_JOYSTICKS");
    FILE *fp = path ? fopen(path, "r") : NULL;
    char line[64];
    unsigned int n = 0;
    if (!fp) {
        return 0;
    }
    while (fgets(line, sizeof line, fp)) {
        if (n == id) {
            *mask = (unsigned int)strtoul(line, NULL, 10);
        }
        n++;
    }
    fclose(fp);
    return n;
}

unsigned int joyGetNumDevs(void) {
    unsigned int mask;
    return readJoysticks(0, &mask);
}

unsigned int joyGetPosEx(unsigned int id, JOYINFOEX *pji) {
    unsigned int mask;
    if (id >= readJoysticks(id, &mask)) {
        return JOYERR_UNPLUGGED;
    }
    pji->dwButtons = mask;
    return JOYERR_NOERROR;
}
