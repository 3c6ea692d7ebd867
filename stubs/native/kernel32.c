/* Stand-in for kernel32.dll's CloseHandle, which LPTControl.Close calls (Common.dll.config maps it here):
   closes the handle (a file descriptor) it is given; false for one that is not open.
   0 is no handle, as NULL is none on Windows. */
#include <unistd.h>

int CloseHandle(int handle)
{
    return handle > 0 && close(handle) == 0;
}
