/* Stand-in for the two kernel32 profile functions that IniFile imports, for Mono on Linux:
   real INI files of [sections] and key=value lines. Built into libkernel32.so beside the
   assemblies. Section and key names match without regard to case, as on Windows. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n = 0;
    char *text;
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET); }
    text = calloc(n + 1, 1);
    if (f) { n = (long)fread(text, 1, n, f); text[n] = 0; fclose(f); }
    return text;
}

/* The next line of text from *pos: its start and length without the line end. */
static int next_line(const char **pos, const char **line, size_t *len)
{
    const char *p = *pos, *end;
    if (!*p) return 0;
    end = p + strcspn(p, "\n");
    *line = p;
    *len = end - p;
    if (*len && p[*len - 1] == '\r') (*len)--;
    *pos = *end ? end + 1 : end;
    return 1;
}

static int is_section(const char *line, size_t len, const char *section)
{
    size_t n = strlen(section);
    return len >= n + 2 && line[0] == '[' && line[n + 1] == ']' && strncasecmp(line + 1, section, n) == 0;
}

/* The value of key when the line is "key=value", or NULL. */
static const char *key_value(const char *line, size_t len, const char *key)
{
    size_t n = strlen(key);
    return (len > n && line[n] == '=' && strncasecmp(line, key, n) == 0) ? line + n + 1 : NULL;
}

/* Finds key in section: where its line starts and ends, or else where the section ends
   (start == end), or neither (NULL) when the section is missing. */
static const char *find(const char *text, const char *section, const char *key, const char **line_end, const char **value)
{
    const char *pos = text, *line, *section_end = NULL;
    size_t len;
    int in_section = 0;
    while (next_line(&pos, &line, &len))
    {
        if (line[0] == '[') { if (in_section) break; in_section = is_section(line, len, section); if (in_section) section_end = pos; continue; }
        if (!in_section) continue;
        if ((*value = key_value(line, len, key)) != NULL) { *line_end = line + len; return line; }
        if (len) section_end = pos;
    }
    *value = NULL;
    *line_end = section_end;
    return section_end;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *result, int size, const char *path)
{
    char *text = read_all(path);
    const char *line_end, *value;
    const char *source = def ? def : "";
    size_t n;
    find(text, section, key, &line_end, &value);
    if (value) source = value;
    n = value ? (size_t)(line_end - value) : strlen(source);
    if (size <= 0) { free(text); return 0; }
    if (n > (size_t)size - 1) n = size - 1;
    memcpy(result, source, n);
    result[n] = 0;
    free(text);
    return (int)n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *text = read_all(path);
    const char *line_end, *found, *value_found, *after;
    FILE *f;
    if (!value) value = "";
    found = find(text, section, key, &line_end, &value_found);
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (!found)
        fprintf(f, "%s%s[%s]\n%s=%s\n", text, (*text && text[strlen(text) - 1] != '\n') ? "\n" : "", section, key, value);
    else
    {
        /* a found key's line is replaced; a new key goes after the section's last line */
        after = value_found ? line_end : found;
        fwrite(text, 1, found - text, f);
        if (!value_found && found > text && found[-1] != '\n') fputs("\n", f);
        fprintf(f, "%s=%s\n", key, value);
        if (value_found && *after == '\r') after++;
        if (value_found && *after == '\n') after++;
        fputs(after, f);
    }
    fclose(f);
    free(text);
    return 1;
}
