/*
 * Stand-in for the two Windows profile-string calls of kernel32 that CIniFile imports
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so for Mono.
 * INI files are read and written as Windows does: section and key matched without regard to case,
 * a missing file, section or key created on write, a value replaced in place, the default copied
 * when the key is absent, and the count of characters copied returned.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Copies s without its leading and trailing blanks into out (at most n - 1 characters). */
static void trim_copy(const char *s, size_t len, char *out, size_t n)
{
    while (len > 0 && isspace((unsigned char)*s)) { s++; len--; }
    while (len > 0 && isspace((unsigned char)s[len - 1])) len--;
    if (len > n - 1) len = n - 1;
    memcpy(out, s, len);
    out[len] = '\0';
}

/* Reads the whole file; NULL when it can't be opened. */
static char *read_all(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    char *data;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *size = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(*size + 1);
    *size = (long)fread(data, 1, *size, f);
    data[*size] = '\0';
    fclose(f);
    return data;
}

/*
 * Finds the section and the key in data. On return *sec_end is the offset where a new key of the
 * section goes (-1 when the section is absent), and *line and *line_end bound the key's line
 * (-1 when the key is absent); *value points at the text after '='.
 */
static void find_key(const char *data, long size, const char *section, const char *key,
                     long *sec_end, long *line, long *line_end, long *value)
{
    char name[1024];
    long pos = 0;
    int in_section = 0;
    *sec_end = -1; *line = -1; *line_end = -1; *value = -1;
    while (pos < size)
    {
        long start = pos, end;
        const char *eq;
        while (pos < size && data[pos] != '\n') pos++;
        end = pos;
        if (pos < size) pos++;
        trim_copy(data + start, end - start, name, sizeof name);
        if (name[0] == '[')
        {
            char *close = strchr(name, ']');
            if (close) *close = '\0';
            trim_copy(name + 1, strlen(name + 1), name, sizeof name);
            in_section = strcasecmp(name, section) == 0;
            if (in_section) *sec_end = pos;
            continue;
        }
        if (!in_section) continue;
        if (name[0] != '\0') *sec_end = pos;
        eq = memchr(data + start, '=', end - start);
        if (!eq || name[0] == ';') continue;
        trim_copy(data + start, eq - (data + start), name, sizeof name);
        if (strcasecmp(name, key) == 0)
        {
            *line = start; *line_end = pos; *value = eq + 1 - data;
            return;
        }
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    long fsize = 0, sec_end, line, line_end, value;
    char *data;
    const char *src = def ? def : "";
    size_t len;
    if (size <= 0) return 0;
    data = read_all(path, &fsize);
    if (data)
    {
        find_key(data, fsize, section, key, &sec_end, &line, &line_end, &value);
        if (value >= 0)
        {
            long end = line_end;
            while (end > value && (data[end - 1] == '\n' || data[end - 1] == '\r')) end--;
            trim_copy(data + value, end - value, ret, size);
            len = strlen(ret);
            /* Windows drops one pair of quotes around a value. */
            if (len >= 2 && ((ret[0] == '"' && ret[len - 1] == '"') || (ret[0] == '\'' && ret[len - 1] == '\'')))
            {
                memmove(ret, ret + 1, len - 2);
                ret[len - 2] = '\0';
            }
            free(data);
            return (int)strlen(ret);
        }
        free(data);
    }
    trim_copy(src, strlen(src), ret, size);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    long fsize = 0, sec_end, line, line_end, value, at, cut;
    char *data = read_all(path, &fsize);
    char entry[4096];
    FILE *f;
    if (!data) { data = calloc(1, 1); fsize = 0; }
    find_key(data, fsize, section, key, &sec_end, &line, &line_end, &value);
    snprintf(entry, sizeof entry, "%s=%s\r\n", key, val ? val : "");
    if (line >= 0) { at = line; cut = line_end; }
    else if (sec_end >= 0) { at = cut = sec_end; }
    else
    {
        /* A new section goes at the end of the file, on a line of its own. */
        char head[1024];
        snprintf(head, sizeof head, "%s[%s]\r\n%s",
                 (fsize > 0 && data[fsize - 1] != '\n') ? "\r\n" : "", section, entry);
        strncpy(entry, head, sizeof entry - 1);
        entry[sizeof entry - 1] = '\0';
        at = cut = fsize;
    }
    /* A key after the last line of a file without a final newline needs one first. */
    if (line < 0 && sec_end >= 0 && at == fsize && fsize > 0 && data[fsize - 1] != '\n')
    {
        memmove(entry + 2, entry, strlen(entry) + 1);
        entry[0] = '\r'; entry[1] = '\n';
    }
    f = fopen(path, "wb");
    if (!f) { free(data); return 0; }
    fwrite(data, 1, at, f);
    fputs(entry, f);
    fwrite(data + cut, 1, fsize - cut, f);
    fclose(f);
    free(data);
    return 1;
}
