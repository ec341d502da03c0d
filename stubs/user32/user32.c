/* Stand-in for Windows' user32.dll on machines without it: FlashWindowEx only writes the window
   handle and the flags it was given to standard error, so the flashing can be seen. */
#include <stdio.h>

typedef struct
{
	unsigned int cbSize;
	void *hwnd;
	unsigned int dwFlags;
	unsigned int uCount;
	unsigned int dwTimeout;
} FLASHWINFO;

int FlashWindowEx(FLASHWINFO *info)
{
	fprintf(stderr, "FlashWindowEx hwnd=%p flags=%u\n", info->hwnd, info->dwFlags);
	return 1;
}
