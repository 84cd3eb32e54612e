/* Stand-in for the sndPlaySound of Windows CE's coredll.dll. There is no sound device here:
   printing is its playing. The device's root \ is the folder CE_ROOT, by default the
   program's output folder. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int sndPlaySound(const char *name, unsigned int flags)
{
    const char *root = getenv("CE_ROOT");
    char path[4096], head[12];
    FILE *file;
    int played = 0;

    if (root == NULL)
        root = CE_ROOT_DEFAULT;
    snprintf(path, sizeof path, "%s%s", root, name);
    for (char *c = path + strlen(root); *c; c++)
    {
        if (*c == '\\')
            *c = '/';
    }
    file = fopen(path, "rb");
    if (file != NULL)
    {
        played = fread(head, 1, 12, file) == 12 && memcmp(head, "RIFF", 4) == 0 && memcmp(head + 8, "WAVE", 4) == 0;
        fclose(file);
    }
    printf(played ? "play %s\n" : "missing %s\n", name);
    fflush(stdout);
    return played;
}
