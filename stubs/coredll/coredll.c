/* Stands in for Windows CE's coredll.dll: GetDC, BitBlt and ReleaseDC, as GestionWorksSectEx.SaveBmp
   calls them. It draws nothing and only answers success (a non-zero device context, TRUE, 1).
   Built as libcoredll.so beside SectConf.dll, where Mono finds DllImport("coredll.dll"):
   gcc -shared -fPIC -o libcoredll.so stubs/coredll/coredll.c */
#include <stdint.h>

void *GetDC(void *hwnd) { return (void *)1; }

int BitBlt(void *hdcDest, int x, int y, int w, int h, void *hdcSrc, int xSrc, int ySrc, uint32_t rop) { return 1; }

int ReleaseDC(void *hwnd, void *hdc) { return 1; }
