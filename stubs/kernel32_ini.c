/*
 * STAND-IN for the two Windows kernel32 ini-file functions that the HMI calls by P/Invoke
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so beside the
 * program so that Mono loads it for DllImport("kernel32"). Strings come as UTF-16
 * (CharSet.Unicode); '\' is taken as a path separator; section and key names match without
 * regard to case; the file is created on the first write; the default is returned when a key
 * is missing.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define API __attribute__((visibility("default")))

/* UTF-16 to a new UTF-8 string */
static char *to_utf8(const uint16_t *w)
{
    size_t n = 0;
    while (w && w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xd800 && c < 0xdc00 && i + 1 < n) c = 0x10000 + ((c - 0xd800) << 10) + (w[++i] - 0xdc00);
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = 0xc0 | (c >> 6); *p++ = 0x80 | (c & 0x3f); }
        else if (c < 0x10000) { *p++ = 0xe0 | (c >> 12); *p++ = 0x80 | ((c >> 6) & 0x3f); *p++ = 0x80 | (c & 0x3f); }
        else { *p++ = 0xf0 | (c >> 18); *p++ = 0x80 | ((c >> 12) & 0x3f); *p++ = 0x80 | ((c >> 6) & 0x3f); *p++ = 0x80 | (c & 0x3f); }
    }
    *p = 0;
    return s;
}

/* UTF-8 into a UTF-16 buffer of size units, always terminated; returns the units written */
static unsigned to_utf16(const char *s, uint16_t *out, unsigned size)
{
    unsigned n = 0;
    const unsigned char *p = (const unsigned char *)s;
    if (size == 0) return 0;
    while (*p && n + 1 < size) {
        uint32_t c = *p++;
        if (c >= 0xf0) { c = (c & 7) << 18; c |= (*p++ & 0x3f) << 12; c |= (*p++ & 0x3f) << 6; c |= *p++ & 0x3f; }
        else if (c >= 0xe0) { c = (c & 15) << 12; c |= (*p++ & 0x3f) << 6; c |= *p++ & 0x3f; }
        else if (c >= 0xc0) { c = (c & 31) << 6; c |= *p++ & 0x3f; }
        if (c >= 0x10000) {
            if (n + 2 >= size) break;
            c -= 0x10000; out[n++] = 0xd800 + (c >> 10); out[n++] = 0xdc00 + (c & 0x3ff);
        } else out[n++] = (uint16_t)c;
    }
    out[n] = 0;
    return n;
}

static char *path_of(const uint16_t *w)
{
    char *s = to_utf8(w);
    for (char *p = s; *p; p++) if (*p == '\\') *p = '/';
    return s;
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* the file's lines; count in *n */
static char **read_lines(const char *path, int *n)
{
    char **lines = NULL, buf[4096];
    *n = 0;
    FILE *f = fopen(path, "r");
    if (!f) return NULL;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        lines = realloc(lines, (*n + 1) * sizeof *lines);
        lines[(*n)++] = strdup(buf);
    }
    fclose(f);
    return lines;
}

static int is_section(const char *line, const char *section)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s", line);
    char *t = trim(tmp);
    size_t len = strlen(t);
    if (len < 2 || t[0] != '[' || t[len - 1] != ']') return -1;
    t[len - 1] = 0;
    return strcasecmp(trim(t + 1), section) == 0;
}

/* the value part of a "key=value" line for that key, or NULL */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (!eq) return NULL;
    *eq = 0;
    int same = strcasecmp(trim(line), key) == 0;
    *eq = '=';
    return same ? trim(eq + 1) : NULL;
}

API unsigned GetPrivateProfileStringW(const uint16_t *section, const uint16_t *key, const uint16_t *def,
                                      uint16_t *ret, unsigned size, const uint16_t *file)
{
    char *sec = to_utf8(section), *k = to_utf8(key), *d = to_utf8(def), *path = path_of(file);
    const char *value = d;
    int n, in = 0;
    char **lines = read_lines(path, &n);
    for (int i = 0; i < n; i++) {
        int s = is_section(lines[i], sec);
        if (s >= 0) { in = s; continue; }
        char *v;
        if (in && key && (v = key_value(lines[i], k))) { value = v; break; }
    }
    unsigned written = to_utf16(value, ret, size);
    for (int i = 0; i < n; i++) free(lines[i]);
    free(lines); free(sec); free(k); free(d); free(path);
    return written;
}

API long WritePrivateProfileStringW(const uint16_t *section, const uint16_t *key, const uint16_t *value, const uint16_t *file)
{
    char *sec = to_utf8(section), *k = to_utf8(key), *v = to_utf8(value), *path = path_of(file);
    int n, in = 0, sec_end = -1, found = -1;
    char **lines = read_lines(path, &n);
    for (int i = 0; i < n; i++) {
        int s = is_section(lines[i], sec);
        if (s >= 0) { in = s; if (in) sec_end = i + 1; continue; }
        if (!in) continue;
        char tmp[4096];
        snprintf(tmp, sizeof tmp, "%s", lines[i]);
        if (key && key_value(tmp, k)) found = i;
        if (*trim(tmp)) sec_end = i + 1;
    }
    FILE *f = fopen(path, "w");
    if (!f) { for (int i = 0; i < n; i++) free(lines[i]); free(lines); free(sec); free(k); free(v); free(path); return 0; }
    for (int i = 0; i < n; i++) {
        if (i == found) {
            if (value) fprintf(f, "%s=%s\n", k, v);
        } else fprintf(f, "%s\n", lines[i]);
        if (i + 1 == sec_end && found < 0 && key && value) fprintf(f, "%s=%s\n", k, v);
    }
    if (sec_end < 0 && key && value) fprintf(f, "[%s]\n%s=%s\n", sec, k, v);
    fclose(f);
    for (int i = 0; i < n; i++) free(lines[i]);
    free(lines); free(sec); free(k); free(v); free(path);
    return 1;
}

API unsigned GetPrivateProfileString(const uint16_t *section, const uint16_t *key, const uint16_t *def,
                                     uint16_t *ret, unsigned size, const uint16_t *file)
{
    return GetPrivateProfileStringW(section, key, def, ret, size, file);
}

API long WritePrivateProfileString(const uint16_t *section, const uint16_t *key, const uint16_t *value, const uint16_t *file)
{
    return WritePrivateProfileStringW(section, key, value, file);
}
