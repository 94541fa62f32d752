/* Stand-in for the user32 functions the file chooser and FFB001 import: there are no Windows string
   tables (LoadString reads nothing) and no window classes (Get/SetClassLong change nothing). build.sh
   builds it beside DataSafe.exe as libuser32.so; App.config maps "User32.dll" to it. */
#include <stdint.h>

int LoadString(void *module, unsigned int id, void *buffer, int size)
{
    return 0;
}

uint32_t GetClassLong(void *window, int index)
{
    return 0;
}

uint32_t SetClassLong(void *window, int index, uint32_t value)
{
    return 0;
}
