/* Stand-in for the two kernel32 functions QueryPerfCounter imports (QueryPerformanceCounter and
   QueryPerformanceFrequency): a nanosecond monotonic clock. build.sh builds it into build/bin
   (libkernel32.so); the <dllmap> entries of App.config load it in place of KERNEL32/Kernel32.dll. */
#include <stdint.h>
#include <time.h>

int QueryPerformanceCounter(int64_t *count)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    *count = (int64_t)t.tv_sec * 1000000000 + t.tv_nsec;
    return 1;
}

int QueryPerformanceFrequency(int64_t *frequency)
{
    *frequency = 1000000000;
    return 1;
}

/* LoadLibrary (the folder chooser's shell string table): no Windows module exists here. */
void *LoadLibrary(const char *name)
{
    return 0;
}
