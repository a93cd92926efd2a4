/* Stand-in for the Windows profile API (kernel32 GetPrivateProfileString / WritePrivateProfileString) on real INI files. */
#define _GNU_SOURCE
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Windows serialises profile access within a process; so does this. */
static pthread_mutex_t profile_lock = PTHREAD_MUTEX_INITIALIZER;

typedef struct { const char *s, *e; } span;

/* Offsets into the text: section header line, end of the section, end of its last non-blank line, key line; -1 if absent. */
typedef struct { long sec, sec_end, tail, key, key_end; span val; } place;

static span trim(const char *s, const char *e)
{
    while (s < e && isspace((unsigned char)*s)) s++;
    while (e > s && isspace((unsigned char)e[-1])) e--;
    span r = { s, e };
    return r;
}

/* Section and key names are compared without case, as on Windows. */
static int same(span a, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(a.e - a.s) == n && strncasecmp(a.s, name, n) == 0;
}

static char *unix_path(const char *file)
{
    char *path = strdup(file), *c;
    for (c = path; *c; c++) if (*c == '\\') *c = '/';
    return path;
}

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = 0;
    fclose(f);
    return text;
}

/* The first [section] wins; a key is "name=value" in it. */
static place find(const char *text, const char *section, const char *key)
{
    place w = { -1, -1, -1, -1, -1, { NULL, NULL } };
    const char *p, *next;
    int in = 0;
    for (p = text; *p; p = next) {
        const char *eol = strchr(p, '\n');
        next = eol ? eol + 1 : p + strlen(p);
        span line = trim(p, eol ? eol : next);
        if (line.s < line.e && *line.s == '[') {
            if (in) break;
            const char *close = memchr(line.s, ']', line.e - line.s);
            if (close && same(trim(line.s + 1, close), section)) { in = 1; w.sec = p - text; w.tail = next - text; }
        } else if (in && line.s < line.e) {
            w.tail = next - text;
            const char *eq = memchr(line.s, '=', line.e - line.s);
            if (key && w.key < 0 && eq && same(trim(line.s, eq), key)) {
                w.key = p - text; w.key_end = next - text; w.val = trim(eq + 1, line.e);
            }
        }
    }
    if (in) w.sec_end = p - text;
    return w;
}

/* Copies the value (or the default) into buf, cut to size-1 bytes; returns the number of bytes copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *file)
{
    if (!buf || size <= 0) return 0;
    span v = { def ? def : "", NULL };
    v.e = v.s + strlen(v.s);
    while (v.e > v.s && v.e[-1] == ' ') v.e--; /* Windows drops trailing blanks of the default */
    pthread_mutex_lock(&profile_lock);
    char *path = file ? unix_path(file) : NULL;
    char *text = path && section && key ? read_file(path) : NULL;
    if (text) {
        place w = find(text, section, key);
        if (w.key >= 0) {
            v = w.val;
            /* Windows drops quotes around a value. */
            if (v.e - v.s >= 2 && (*v.s == '"' || *v.s == '\'') && v.e[-1] == *v.s) { v.s++; v.e--; }
        }
    }
    size_t n = v.e - v.s;
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)v.s[n] & 0xC0) == 0x80) n--; /* keep UTF-8 characters whole */
    }
    memcpy(buf, v.s, n);
    buf[n] = 0;
    free(text);
    free(path);
    pthread_mutex_unlock(&profile_lock);
    return (int)n;
}

/* Sets key=value in [section], making the file, section or key as needed; a NULL value deletes the key, a NULL key the section. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    if (!section || !file) return 0;
    pthread_mutex_lock(&profile_lock);
    char *path = unix_path(file);
    char *text = read_file(path);
    if (!text) text = strdup("");
    const char *nl = strstr(text, "\r\n") ? "\r\n" : "\n";
    long len = (long)strlen(text), cut = len, cut_end = len;
    const char *gap = len > 0 && text[len - 1] != '\n' ? nl : "";
    char *add = NULL;
    place w = find(text, section, key);
    if (!key) {
        if (w.sec >= 0) { cut = w.sec; cut_end = w.sec_end; }
    } else if (w.key >= 0) {
        cut = w.key; cut_end = w.key_end;
        if (value && asprintf(&add, "%s=%s%s", key, value, nl) < 0) add = NULL;
    } else if (value && w.sec >= 0) {
        cut = cut_end = w.tail;
        if (asprintf(&add, "%s%s=%s%s", w.tail == len ? gap : "", key, value, nl) < 0) add = NULL;
    } else if (value) {
        if (asprintf(&add, "%s[%s]%s%s=%s%s", gap, section, nl, key, value, nl) < 0) add = NULL;
    }
    int ok = 1;
    if (add || cut != cut_end) {
        FILE *f = fopen(path, "wb");
        ok = f != NULL;
        if (f) {
            fwrite(text, 1, cut, f);
            if (add) fputs(add, f);
            fwrite(text + cut_end, 1, len - cut_end, f);
            ok = fclose(f) == 0;
        }
    }
    free(add);
    free(text);
    free(path);
    pthread_mutex_unlock(&profile_lock);
    return ok;
}
