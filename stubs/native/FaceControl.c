/* Stands in for FaceControl.dll, the splash screen shown while the program starts: prints to stderr instead. */
#include <stdio.h>

int Face_WriteInfo(const char *info)
{
    fprintf(stderr, "[splash] %s\n", info);
    return 1;
}

int Face_Close(void)
{
    fprintf(stderr, "[splash] closed\n");
    return 1;
}
