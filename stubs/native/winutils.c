/* Stand-in for winutils.dll, the UI language store that LanguageUtils calls: PanSetUILanguage
   stores the locale name (UTF-8 text) in the file named by BRATATIA_UI_LANGUAGE_FILE and
   PanGetUILanguage reads it back (an empty name when there is none). */
#include <stdio.h>
#include "utf16.h"

/* The managed caller's buffer holds 100 UTF-16 units. */
#define BUFFER_UNITS 100

int PanSetUILanguage(const uint16_t *locale)
{
    const char *name = getenv("BRATATIA_UI_LANGUAGE_FILE");
    FILE *f = name && *name ? fopen(name, "w") : NULL;
    char *text;
    int ok;

    if (!f)
        return 0;
    text = utf16_to_utf8(locale);
    ok = fputs(text, f) >= 0;
    free(text);
    return fclose(f) == 0 && ok;
}

void PanGetUILanguage(uint16_t *locale)
{
    const char *name = getenv("BRATATIA_UI_LANGUAGE_FILE");
    FILE *f = name && *name ? fopen(name, "r") : NULL;
    char text[BUFFER_UNITS] = "";
    uint16_t *units;
    size_t n;

    if (f)
    {
        if (!fgets(text, sizeof text, f))
            text[0] = 0;
        fclose(f);
    }
    text[strcspn(text, "\r\n")] = 0;
    units = utf8_to_utf16(text, &n);
    memcpy(locale, units, (n + 1) * sizeof(uint16_t));
    free(units);
}
