/*
 * Stand-in for Windows' user32.dll, for running under Mono on Linux (mapped by
 * ClipImagePlus.dll.config). It exports only LoadImage, the one user32 function the library
 * calls, and always answers NULL: no cursor was loaded, so the caller keeps its default cursor.
 */
#include <stddef.h>

void *LoadImage(void *hinst, const char *name, unsigned int type, int cx, int cy, unsigned int load)
{
	return NULL;
}
