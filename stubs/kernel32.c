/*
 * Stand-in for the two Windows profile functions that Utils.IniHelper calls from kernel32,
 * which these machines do not have. Built as libkernel32.so beside the program, where Mono
 * finds "kernel32". It reads and writes plain INI files: [section] lines, then key=value lines.
 * Backslashes in the file's path stand for '/'. A null section lists the section names and a
 * null key the section's key names; the deleting forms (a null key or value in a write) are not
 * supported and return 0.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define LINE_MAX_LEN 4096

static void unix_path(const char *file, char *path, size_t size)
{
    snprintf(path, size, "%s", file);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* The section that a "[name]" line opens, or NULL for any other line; line is changed. */
static char *section_of(char *line)
{
    char *s = trim(line);
    char *close = strchr(s, ']');
    if (*s != '[' || close == NULL)
        return NULL;
    *close = '\0';
    return trim(s + 1);
}

/* Whether a "key=value" line holds key; on a match *value points at its value. */
static int key_matches(const char *line, const char *key, char **value)
{
    char copy[LINE_MAX_LEN];
    snprintf(copy, sizeof copy, "%s", line);
    char *eq = strchr(copy, '=');
    if (eq == NULL)
        return 0;
    *eq = '\0';
    if (strcasecmp(trim(copy), key) != 0)
        return 0;
    *value = trim((char *)line + (eq - copy) + 1);
    return 1;
}

/* The names that a listing gives: each ends in a zero and one more zero ends them; names that
   do not fit the buffer are left out. Returns their length without the last zero. */
static int list_names(const char *section, char *buffer, int size, const char *path)
{
    char line[LINE_MAX_LEN];
    int len = 0, inside = 0;
    FILE *f = fopen(path, "r");
    while (f != NULL && fgets(line, sizeof line, f)) {
        char copy[LINE_MAX_LEN], *header, *eq, *name = NULL;
        snprintf(copy, sizeof copy, "%s", line);
        if ((header = section_of(copy)) != NULL) {
            inside = section != NULL && strcasecmp(header, section) == 0;
            if (section == NULL)
                name = header;
        } else if (inside && (eq = strchr(line, '=')) != NULL) {
            *eq = '\0';
            name = trim(line);
        }
        int n = name ? (int)strlen(name) + 1 : 0;
        if (n > 0 && len + n < size) {
            memcpy(buffer + len, name, n);
            len += n;
        }
    }
    if (f != NULL)
        fclose(f);
    buffer[len] = '\0';
    return len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    if (size <= 0)
        return 0;
    const char *found = def ? def : "";
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN], value[LINE_MAX_LEN];
    unix_path(file, path, sizeof path);
    if (section == NULL || key == NULL)
        return list_names(section, buffer, size, path);
    FILE *f = fopen(path, "r");
    if (f != NULL) {
        int inside = 0;
        while (fgets(line, sizeof line, f)) {
            char copy[LINE_MAX_LEN], *name, *v;
            snprintf(copy, sizeof copy, "%s", line);
            if ((name = section_of(copy)) != NULL)
                inside = strcasecmp(name, section) == 0;
            else if (inside && key_matches(line, key, &v)) {
                snprintf(value, sizeof value, "%s", v);
                found = value;
                break;
            }
        }
        fclose(f);
    }
    snprintf(buffer, size, "%s", found);
    return (int)strlen(buffer);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *file)
{
    if (section == NULL || key == NULL || value == NULL)
        return 0;
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN];
    unix_path(file, path, sizeof path);

    /* The new file is the old one with key=value replaced, added at the end of its section,
       or added in a new section at the end. */
    size_t cap = 1 << 16, len = 0;
    char *out = malloc(cap);
    int inside = 0, done = 0;
    FILE *f = fopen(path, "r");
    while (f != NULL && fgets(line, sizeof line, f)) {
        char copy[LINE_MAX_LEN], *name, *v;
        char entry[LINE_MAX_LEN * 2] = "";
        snprintf(copy, sizeof copy, "%s", line);
        if ((name = section_of(copy)) != NULL) {
            if (inside && !done) {
                snprintf(entry, sizeof entry, "%s=%s\n", key, value);
                done = 1;
            }
            inside = strcasecmp(name, section) == 0;
        } else if (inside && !done && key_matches(line, key, &v)) {
            snprintf(line, sizeof line, "%s=%s\n", key, value);
            done = 1;
        }
        size_t need = len + strlen(entry) + strlen(line) + 1;
        if (need > cap)
            out = realloc(out, cap = need * 2);
        len += sprintf(out + len, "%s%s", entry, line);
    }
    if (f != NULL)
        fclose(f);
    if (!done) {
        size_t need = len + strlen(section) + strlen(key) + strlen(value) + 8;
        if (need > cap)
            out = realloc(out, cap = need);
        if (len > 0 && out[len - 1] != '\n')
            out[len++] = '\n';
        if (inside)
            len += sprintf(out + len, "%s=%s\n", key, value);
        else
            len += sprintf(out + len, "[%s]\n%s=%s\n", section, key, value);
    }
    f = fopen(path, "w");
    if (f == NULL) {
        free(out);
        return 0;
    }
    fwrite(out, 1, len, f);
    fclose(f);
    free(out);
    return 1;
}
