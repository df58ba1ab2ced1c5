/*
 * Stand-in for the Windows profile functions of kernel32 (GetPrivateProfileString,
 * WritePrivateProfileString) that src/Ini/IniFile.cs calls; Mono has no kernel32. Not a Windows
 * library: it really reads and writes INI files ("[Section]", "Key=Value", UTF-8 strings),
 * comparing section and key names without regard to case and trimming blanks around values.
 * Backslashes in the Windows-style path are read as '/', as MONO_IOMAP does for managed code.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) e--;
    *e = 0;
    return s;
}

static FILE *open_ini(const char *path, const char *mode)
{
    char unix_path[4096], *c;
    snprintf(unix_path, sizeof unix_path, "%s", path);
    for (c = unix_path; *c; c++) if (*c == '\\') *c = '/';
    return fopen(unix_path, mode);
}

/* Is the line "[section]"? */
static int is_section(const char *line, const char *section)
{
    char buf[1024], *s, *end;
    snprintf(buf, sizeof buf, "%s", line);
    s = trim(buf);
    if (*s != '[' || !(end = strchr(s, ']'))) return 0;
    *end = 0;
    return section == NULL || strcasecmp(trim(s + 1), section) == 0;
}

/* Is the line "key=..."? On success *value points at the trimmed value inside buf. */
static int is_key(const char *line, const char *key, char *buf, size_t size, char **value)
{
    char *eq;
    snprintf(buf, size, "%s", line);
    if (!(eq = strchr(buf, '='))) return 0;
    *eq = 0;
    if (strcasecmp(trim(buf), key) != 0) return 0;
    *value = trim(eq + 1);
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char line[1024], buf[1024], *value = NULL;
    const char *result = def ? def : "";
    int in_section = 0;
    FILE *f = open_ini(path, "r");

    if (f) {
        while (fgets(line, sizeof line, f)) {
            if (is_section(line, NULL)) in_section = is_section(line, section);
            else if (in_section && is_key(line, key, buf, sizeof buf, &value)) { result = value; break; }
        }
        fclose(f);
    }
    if (size <= 0) return 0;
    snprintf(ret, size, "%s", result);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    char line[1024], buf[1024], *value;
    char *out = NULL;
    size_t len = 0;
    int in_section = 0, done = 0;
    FILE *f = open_ini(path, "r");
    FILE *o = open_memstream(&out, &len);

    if (f) {
        while (fgets(line, sizeof line, f)) {
            if (is_section(line, NULL)) {
                /* leaving our section without the key: add it at its end */
                if (in_section && !done) { fprintf(o, "%s=%s\n", key, val); done = 1; }
                in_section = is_section(line, section);
            } else if (in_section && !done && is_key(line, key, buf, sizeof buf, &value)) {
                fprintf(o, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
            fputs(line, o);
            if (line[strlen(line) - 1] != '\n') fputc('\n', o);
        }
        fclose(f);
    }
    if (!done) {
        if (!in_section) fprintf(o, "[%s]\n", section);
        fprintf(o, "%s=%s\n", key, val);
    }
    fclose(o);

    f = open_ini(path, "w");
    if (f) { fwrite(out, 1, len, f); fclose(f); }
    free(out);
    return f != NULL;
}
