/*
 * Stand-in for the profile (INI file) functions of Windows' kernel32.dll, which the console's IniFile
 * calls through P/Invoke and which Linux does not have. Built as libkernel32profile.so; the console's
 * App.config maps "kernel32.dll" to it under Mono. Same behaviour as on Windows for what the console uses:
 * sections and keys match without regard to case, a missing file or key gives the default, writing
 * creates the file, section and key, a NULL value deletes the key and a NULL key the section.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **lines; int count; } Profile;

static void load(Profile *p, const char *file)
{
    char line[4096];
    FILE *f = fopen(file, "r");
    p->lines = NULL;
    p->count = 0;
    if (f == NULL)
        return;
    while (fgets(line, sizeof line, f) != NULL) {
        line[strcspn(line, "\r\n")] = '\0';
        p->lines = realloc(p->lines, (p->count + 1) * sizeof(char *));
        p->lines[p->count++] = strdup(line);
    }
    fclose(f);
}

static int save(Profile *p, const char *file)
{
    FILE *f = fopen(file, "w");
    int i;
    if (f == NULL)
        return 0;
    for (i = 0; i < p->count; i++)
        fprintf(f, "%s\r\n", p->lines[i]);
    fclose(f);
    return 1;
}

static void release(Profile *p)
{
    int i;
    for (i = 0; i < p->count; i++)
        free(p->lines[i]);
    free(p->lines);
}

static const char *skip(const char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    return s;
}

/* The section a line opens, copied to name; 0 when the line opens none. */
static int section_of(const char *line, char *name, size_t size)
{
    const char *s = skip(line), *end;
    size_t n;
    if (*s != '[' || (end = strchr(s, ']')) == NULL)
        return 0;
    n = (size_t)(end - s - 1);
    if (n >= size)
        n = size - 1;
    memcpy(name, s + 1, n);
    name[n] = '\0';
    return 1;
}

/* Splits "key = value" into its trimmed key (copied) and the start of its value; 0 for other lines. */
static int key_of(const char *line, char *key, size_t size, const char **value)
{
    const char *s = skip(line), *eq = strchr(s, '=');
    size_t n;
    if (eq == NULL || *s == ';' || *s == '[')
        return 0;
    n = (size_t)(eq - s);
    while (n > 0 && isspace((unsigned char)s[n - 1]))
        n--;
    if (n >= size)
        n = size - 1;
    memcpy(key, s, n);
    key[n] = '\0';
    *value = skip(eq + 1);
    return 1;
}

/* The line index of the section's header, or -1. */
static int find_section(Profile *p, const char *section)
{
    char name[1024];
    int i;
    for (i = 0; i < p->count; i++)
        if (section_of(p->lines[i], name, sizeof name) && strcasecmp(name, section) == 0)
            return i;
    return -1;
}

/* The line index of the key in the section starting after header, or -1; *end is the section's end. */
static int find_key(Profile *p, int header, const char *key, int *end)
{
    char name[1024];
    const char *value;
    int i, found = -1;
    for (i = header + 1; i < p->count; i++) {
        if (section_of(p->lines[i], name, sizeof name))
            break;
        if (found < 0 && key_of(p->lines[i], name, sizeof name, &value) && strcasecmp(name, key) == 0)
            found = i;
    }
    *end = i;
    return found;
}

/* Copies a list of strings, each ended by '\0', with a final '\0'; returns the characters copied. */
static int append(char *buffer, int size, int used, const char *text)
{
    int n = (int)strlen(text);
    if (used + n + 2 > size)
        n = size - used - 2;
    if (n < 0)
        return used;
    memcpy(buffer + used, text, (size_t)n);
    buffer[used + n] = '\0';
    buffer[used + n + 1] = '\0';
    return used + n + 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buffer, int size, const char *file)
{
    Profile p;
    char name[1024];
    const char *value;
    int header, end, line, i, used = 0;
    if (buffer == NULL || size <= 0)
        return 0;
    buffer[0] = '\0';
    load(&p, file);
    if (section == NULL) {
        for (i = 0; i < p.count; i++)
            if (section_of(p.lines[i], name, sizeof name))
                used = append(buffer, size, used, name);
        release(&p);
        return used;
    }
    header = find_section(&p, section);
    if (key == NULL) {
        for (i = header + 1; header >= 0 && i < p.count && !section_of(p.lines[i], name, sizeof name); i++)
            if (key_of(p.lines[i], name, sizeof name, &value))
                used = append(buffer, size, used, name);
        release(&p);
        return used;
    }
    line = header < 0 ? -1 : find_key(&p, header, key, &end);
    if (line >= 0)
        key_of(p.lines[line], name, sizeof name, &value);
    else
        value = def == NULL ? "" : def;
    strncpy(buffer, value, (size_t)size - 1);
    buffer[size - 1] = '\0';
    used = (int)strlen(buffer);
    while (used > 0 && isspace((unsigned char)buffer[used - 1]))
        buffer[--used] = '\0';
    release(&p);
    return used;
}

int GetPrivateProfileSection(const char *section, char *buffer, int size, const char *file)
{
    Profile p;
    char name[1024];
    const char *value;
    int header, i, used = 0;
    if (buffer == NULL || size < 2)
        return 0;
    buffer[0] = buffer[1] = '\0';
    load(&p, file);
    header = find_section(&p, section);
    for (i = header + 1; header >= 0 && i < p.count && !section_of(p.lines[i], name, sizeof name); i++)
        if (key_of(p.lines[i], name, sizeof name, &value))
            used = append(buffer, size, used, skip(p.lines[i]));
    release(&p);
    return used;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    Profile p;
    char line[4096];
    int header, end, at, result;
    if (section == NULL)
        return 0;
    load(&p, file);
    header = find_section(&p, section);
    if (header < 0) {
        if (key == NULL || value == NULL) {
            release(&p);
            return 1;
        }
        snprintf(line, sizeof line, "[%s]", section);
        p.lines = realloc(p.lines, (p.count + 1) * sizeof(char *));
        p.lines[p.count++] = strdup(line);
        header = p.count - 1;
    }
    at = key == NULL ? -1 : find_key(&p, header, key, &end);
    if (key == NULL) {
        find_key(&p, header, "", &end);
        for (at = header; at < end; at++)
            free(p.lines[at]);
        memmove(p.lines + header, p.lines + end, (size_t)(p.count - end) * sizeof(char *));
        p.count -= end - header;
    } else if (value == NULL) {
        if (at >= 0) {
            free(p.lines[at]);
            memmove(p.lines + at, p.lines + at + 1, (size_t)(p.count - at - 1) * sizeof(char *));
            p.count--;
        }
    } else {
        snprintf(line, sizeof line, "%s=%s", key, value);
        if (at >= 0) {
            free(p.lines[at]);
            p.lines[at] = strdup(line);
        } else {
            p.lines = realloc(p.lines, (p.count + 1) * sizeof(char *));
            memmove(p.lines + end + 1, p.lines + end, (size_t)(p.count - end) * sizeof(char *));
            p.lines[end] = strdup(line);
            p.count++;
        }
    }
    result = save(&p, file);
    release(&p);
    return result;
}
