/*
 * Stand-in on this machine for the two Windows profile calls that IniUtil declares from kernel32.
 * Built into libkernel32.so, which Mono loads for [DllImport("kernel32")]; the INI work is handed
 * on to iniparser. Section and key names are matched without regard to case, as on Windows.
 */
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <iniparser/iniparser.h>

/* A file that is not there yet reads as empty, without iniparser's message. */
static dictionary *load(const char *filePath)
{
    return access(filePath, F_OK) == 0 ? iniparser_load(filePath) : NULL;
}

static void entry_name(char *out, size_t n, const char *section, const char *key)
{
    snprintf(out, n, "%s:%s", section, key);
}

/* Copies the value, or def where the file, section or key is missing, cut to size-1 bytes
   without splitting a UTF-8 character; returns the count copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char entry[1024];
    dictionary *ini = load(filePath);
    const char *value = def ? def : "";
    size_t n;

    if (size <= 0)
        return 0;
    entry_name(entry, sizeof entry, section, key);
    if (ini)
        value = iniparser_getstring(ini, entry, value);
    n = strlen(value);
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(retVal, value, n);
    retVal[n] = '\0';
    if (ini)
        iniparser_freedict(ini);
    return (int)n;
}

/* Sets the key, adding the section or the file where absent, and writes every value back. */
long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    char entry[1024];
    dictionary *ini = load(filePath);
    FILE *f;

    if (!ini)
        ini = dictionary_new(0);
    if (!ini)
        return 0;
    if (!iniparser_find_entry(ini, section))
        iniparser_set(ini, section, NULL);
    entry_name(entry, sizeof entry, section, key);
    iniparser_set(ini, entry, val);
    f = fopen(filePath, "w");
    if (f) {
        iniparser_dump_ini(ini, f);
        fclose(f);
    }
    iniparser_freedict(ini);
    return f != NULL;
}
