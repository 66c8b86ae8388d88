/* UTF-16 <-> UTF-8 conversion for the stand-ins: the managed side passes UTF-16 strings, and
   wchar_t is 4 bytes on Linux, so UTF-16 units are uint16_t. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* Returns a malloc'd UTF-8 copy of the NUL-terminated UTF-16 string s. */
static char *utf16_to_utf8(const uint16_t *s)
{
    size_t n = 0, i;
    char *out, *p;

    while (s[n])
        n++;
    out = p = malloc(n * 3 + 1);
    for (i = 0; i < n; i++)
    {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80)
            *p++ = c;
        else if (c < 0x800)
            *p++ = 0xC0 | c >> 6;
        else if (c < 0x10000)
            *p++ = 0xE0 | c >> 12;
        else
        {
            *p++ = 0xF0 | c >> 18;
            *p++ = 0x80 | (c >> 12 & 0x3F);
        }
        if (c >= 0x800)
            *p++ = 0x80 | (c >> 6 & 0x3F);
        if (c >= 0x80)
            *p++ = 0x80 | (c & 0x3F);
    }
    *p = 0;
    return out;
}

/* Returns a malloc'd NUL-terminated UTF-16 copy of the UTF-8 string s; *units gets its length. */
static uint16_t *utf8_to_utf16(const char *s, size_t *units)
{
    const unsigned char *p = (const unsigned char *)s;
    uint16_t *out = malloc((strlen(s) + 1) * sizeof(uint16_t));
    size_t n = 0;

    while (*p)
    {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- && (*p & 0xC0) == 0x80)
            c = c << 6 | (*p++ & 0x3F);
        if (c >= 0x10000)
        {
            out[n++] = 0xD800 + ((c - 0x10000) >> 10);
            c = 0xDC00 + (c & 0x3FF);
        }
        out[n++] = c;
    }
    out[n] = 0;
    *units = n;
    return out;
}
