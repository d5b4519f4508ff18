/*
 * Stand-in for Windows' shell32.dll and user32.dll's DestroyIcon, for machines without Windows.
 * It exports only the entry points that IconExtractor imports. Every icon it hands back is a blank
 * 16x16 bitmap made through libgdiplus, whose handle Mono's Icon.FromHandle accepts.
 */
#include <stdint.h>

extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
extern int GdipDisposeImage(void *image);
extern int GdiplusStartup(uintptr_t *token, const void *input, void *output);

/* GdiplusStartupInput: version 1, no debug callback, background thread and codecs kept. */
static const struct { uint32_t version; void *callback; int noThread, noCodecs; } startupInput = { 1, 0, 0, 0 };
static uintptr_t startupToken;

#define PIXEL_FORMAT_32BPP_ARGB 0x26200A
#define SHGFI_ICON 0x100

static void *BlankIcon(void)
{
    void *bitmap = 0;
    if (!startupToken)
        GdiplusStartup(&startupToken, &startupInput, 0);
    GdipCreateBitmapFromScan0(16, 16, 0, PIXEL_FORMAT_32BPP_ARGB, 0, &bitmap);
    return bitmap;
}

/* Fills each array that is given with nIcons blank icons and returns how many were made. */
unsigned int ExtractIconEx(const char *file, int index, void **large, void **small, unsigned int nIcons)
{
    for (unsigned int i = 0; i < nIcons; i++) {
        if (large)
            large[i] = BlankIcon();
        if (small)
            small[i] = BlankIcon();
    }
    return nIcons;
}

/* The icon handle is the first member of SHFILEINFO; the rest is left as it is. */
uintptr_t SHGetFileInfo(const char *path, unsigned int attributes, void **info, unsigned int size, unsigned int flags)
{
    if (flags & SHGFI_ICON)
        info[0] = BlankIcon();
    return 1;
}

int DestroyIcon(void *icon)
{
    return GdipDisposeImage(icon) == 0;
}
