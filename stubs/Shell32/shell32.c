/* Stand-in for Windows' Shell32 SHGetKnownFolderPath, which Linux lacks. Mono loads this library
 * (libShell32.so beside the programs) for the code's DllImport("Shell32.dll"). It answers the
 * known-folder ids the code asks for (005 ScanTask, AvServiceProxy: Downloads and Desktop) with the
 * matching folders under $HOME, as a malloc'd UTF-16 string (Mono frees CoTaskMem with free). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/types.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_FAIL ((int32_t)0x80004005)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)
#define E_INVALIDARG ((int32_t)0x80070057)
#define HRESULT_FILE_NOT_FOUND ((int32_t)0x80070002)
#define KF_FLAG_DONT_VERIFY 0x4000
#define KF_FLAG_CREATE 0x8000

static const struct { GUID id; const char *dir; } folders[] = {
    { { 0xB4BFCC3A, 0xDB2C, 0x424C, { 0xB0, 0x29, 0x7F, 0xE9, 0x9A, 0x87, 0xC6, 0x41 } }, "Desktop" },   /* FOLDERID_Desktop */
    { { 0x374DE290, 0x123F, 0x4565, { 0x91, 0x64, 0x39, 0xC4, 0x92, 0x5E, 0x46, 0x7B } }, "Downloads" }, /* FOLDERID_Downloads */
};

/* UTF-8 to a malloc'd, NUL-terminated UTF-16 string. */
static uint16_t *to_utf16(const char *s)
{
    size_t n = strlen(s), o = 0;
    uint16_t *w = malloc((n + 1) * sizeof(uint16_t));
    if (!w)
        return NULL;
    for (const unsigned char *p = (const unsigned char *)s; *p;) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- && (*p & 0xC0) == 0x80)
            c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            c -= 0x10000;
            w[o++] = (uint16_t)(0xD800 | (c >> 10));
            c = 0xDC00 | (c & 0x3FF);
        }
        w[o++] = (uint16_t)c;
    }
    w[o] = 0;
    return w;
}

int32_t SHGetKnownFolderPath(const GUID *rfid, uint32_t flags, void *token, uint16_t **ppszPath)
{
    (void)token;
    if (!ppszPath)
        return E_INVALIDARG;
    *ppszPath = NULL;
    const char *dir = NULL;
    for (size_t i = 0; rfid && i < sizeof folders / sizeof folders[0]; i++)
        if (!memcmp(rfid, &folders[i].id, sizeof(GUID)))
            dir = folders[i].dir;
    if (!dir)
        return E_INVALIDARG; /* an id this system does not know */
    const char *home = getenv("HOME");
    if (!home || !*home)
        return E_FAIL;
    char *path = malloc(strlen(home) + strlen(dir) + 2);
    if (!path)
        return E_OUTOFMEMORY;
    strcpy(path, home);
    strcat(strcat(path, "/"), dir);
    struct stat st;
    if (flags & KF_FLAG_CREATE)
        mkdir(path, 0755);
    if (!(flags & KF_FLAG_DONT_VERIFY) && stat(path, &st) != 0) {
        free(path);
        return HRESULT_FILE_NOT_FOUND;
    }
    *ppszPath = to_utf16(path);
    free(path);
    return *ppszPath ? S_OK : E_OUTOFMEMORY;
}
