/* Stand-in for the two Windows thread calls (kernel32.dll) that the station cycle makes, for
   mono on Linux: mono maps kernel32.dll to this library (the program's .config dllmap). */
#define _GNU_SOURCE
#include <sched.h>
#include <stdint.h>

/* Like Windows, a pseudo handle that means the calling thread. */
void *GetCurrentThread(void)
{
    return (void *)(intptr_t)-2;
}

/* Pins the calling thread to the processors set in mask; returns the previous mask, or 0. */
void *SetThreadAffinityMask(void *thread, void *mask)
{
    cpu_set_t old, set;
    uintptr_t bits = (uintptr_t)mask, previous = 0;
    int i;
    (void)thread;
    if (sched_getaffinity(0, sizeof old, &old) != 0)
        return 0;
    CPU_ZERO(&set);
    for (i = 0; i < 64; i++)
    {
        if (bits & ((uintptr_t)1 << i))
            CPU_SET(i, &set);
        if (CPU_ISSET(i, &old))
            previous |= (uintptr_t)1 << i;
    }
    if (sched_setaffinity(0, sizeof set, &set) != 0)
        return 0;
    return (void *)previous;
}
