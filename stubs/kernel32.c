/*
 * Stand-in for the three ini-file functions of kernel32, the Windows API, which Mono on Linux lacks.
 * Built by the project into the exe's folder as libkernel32.so; clsIniIO's [DllImport("kernel32")] finds it there.
 * Rules kept from Windows: section and key names are case-insensitive; a missing file, section or key gives
 * the default; the int reader takes the value's leading digits; writing creates the file, section or key as
 * needed and replaces a value in place; a null value deletes the key; a null key deletes the section;
 * a '\' in a path reads as '/'. Strings arrive from Mono as UTF-8.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int count; } IniFile;

static void ini_path(const char *in, char *out, size_t size)
{
    size_t i;
    for (i = 0; in[i] && i + 1 < size; i++)
        out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = 0;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) e--;
    *e = 0;
    return s;
}

static int ini_load(const char *file, IniFile *ini)
{
    char path[4096], buf[8192];
    FILE *f;
    ini->line = NULL;
    ini->count = 0;
    ini_path(file, path, sizeof path);
    f = fopen(path, "r");
    if (!f) return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        ini->line = realloc(ini->line, sizeof(char *) * (ini->count + 1));
        ini->line[ini->count++] = strdup(buf);
    }
    fclose(f);
    return 1;
}

static int ini_save(const char *file, IniFile *ini)
{
    char path[4096];
    FILE *f;
    int i;
    ini_path(file, path, sizeof path);
    f = fopen(path, "w");
    if (!f) return 0;
    for (i = 0; i < ini->count; i++) fprintf(f, "%s\n", ini->line[i]);
    fclose(f);
    return 1;
}

static void ini_free(IniFile *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->line[i]);
    free(ini->line);
}

/* Is line i the header of section app? */
static int is_section(const char *line, const char *app)
{
    char buf[8192], *s, *e;
    snprintf(buf, sizeof buf, "%s", line);
    s = trim(buf);
    if (*s != '[' || !(e = strchr(s, ']'))) return -1;
    *e = 0;
    return strcasecmp(trim(s + 1), app) == 0;
}

/* Finds the section's header; *end is the first line after the section. */
static int find_section(IniFile *ini, const char *app, int *end)
{
    int i, start = -1;
    for (i = 0; i < ini->count; i++) {
        int r = is_section(ini->line[i], app);
        if (start >= 0 && r >= 0) break;
        if (start < 0 && r == 1) start = i;
    }
    *end = i;
    return start;
}

/* Finds key in [start+1, end); *value points into the line past '='. */
static int find_key(IniFile *ini, int start, int end, const char *key, char **value)
{
    int i;
    for (i = start + 1; i < end; i++) {
        char buf[8192], *eq;
        snprintf(buf, sizeof buf, "%s", ini->line[i]);
        if (!(eq = strchr(buf, '=')) || *trim(buf) == ';') continue;
        *eq = 0;
        if (strcasecmp(trim(buf), key) == 0) {
            *value = strchr(ini->line[i], '=') + 1;
            return i;
        }
    }
    return -1;
}

static int read_value(const char *app, const char *key, const char *file, char *out, size_t size)
{
    IniFile ini;
    int end, start, found = 0;
    char *value;
    if (!app || !key || !ini_load(file, &ini)) return 0;
    start = find_section(&ini, app, &end);
    if (start >= 0 && find_key(&ini, start, end, key, &value) >= 0) {
        snprintf(out, size, "%s", value);
        memmove(out, trim(out), strlen(trim(out)) + 1);
        found = 1;
    }
    ini_free(&ini);
    return found;
}

int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char value[8192], *p;
    int n = 0;
    if (!read_value(app, key, file, value, sizeof value)) return def;
    for (p = value; isdigit((unsigned char)*p); p++) n = n * 10 + (*p - '0');
    return n;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, unsigned int size,
                            const char *file)
{
    char value[8192];
    size_t n;
    if (!buf || size == 0) return 0;
    if (!read_value(app, key, file, value, sizeof value)) {
        snprintf(value, sizeof value, "%s", def ? def : "");
        memmove(value, trim(value), strlen(trim(value)) + 1);
    }
    n = strlen(value);
    if (n > size - 1) n = size - 1;
    memcpy(buf, value, n);
    buf[n] = 0;
    return (int)n;
}

static void insert_line(IniFile *ini, int at, char *text)
{
    ini->line = realloc(ini->line, sizeof(char *) * (ini->count + 1));
    memmove(ini->line + at + 1, ini->line + at, sizeof(char *) * (ini->count - at));
    ini->line[at] = text;
    ini->count++;
}

static void remove_lines(IniFile *ini, int from, int to)
{
    int i;
    for (i = from; i < to; i++) free(ini->line[i]);
    memmove(ini->line + from, ini->line + to, sizeof(char *) * (ini->count - to));
    ini->count -= to - from;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    IniFile ini;
    int start, end, at, ok;
    char *text, *old;
    if (!app) return 0;
    ini_load(file, &ini);
    start = find_section(&ini, app, &end);
    if (!key) {
        if (start >= 0) remove_lines(&ini, start, end);
    } else {
        at = start >= 0 ? find_key(&ini, start, end, key, &old) : -1;
        if (!value) {
            if (at >= 0) remove_lines(&ini, at, at + 1);
        } else {
            text = malloc(strlen(key) + strlen(value) + 2);
            sprintf(text, "%s=%s", key, value);
            if (at >= 0) {
                free(ini.line[at]);
                ini.line[at] = text;
            } else {
                if (start < 0) {
                    char *header = malloc(strlen(app) + 3);
                    sprintf(header, "[%s]", app);
                    insert_line(&ini, ini.count, header);
                    start = end = ini.count;
                } else {
                    /* after the section's last key, before the blank lines that close it */
                    while (end > start + 1 && ini.line[end - 1][strspn(ini.line[end - 1], " \t")] == 0) end--;
                }
                insert_line(&ini, end, text);
            }
        }
    }
    ok = ini_save(file, &ini);
    ini_free(&ini);
    return ok;
}
