/*
 * Stand-in for the adapter maker's EnumUsb.dll, which these machines do not have. Built as
 * libEnumUsb.so beside the program, where Mono finds "EnumUsb.dll". Re-enumerating the USB
 * host controllers is what makes the adapter restart into its bootloader: here that switches
 * the mode kept in the stand-in adapter's file, named by HID_STANDIN (see stubs/HidDevice.cs).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Returns 1 when an adapter was restarted into its bootloader, 0 when none is plugged in. */
int EnumerateHostControllers(void)
{
    const char *path = getenv("HID_STANDIN");
    FILE *f = path ? fopen(path, "r") : NULL;
    if (f == NULL)
        return 0;
    char line[4096], *kept = malloc(1);
    size_t len = 0;
    while (fgets(line, sizeof line, f)) {
        if (strncmp(line, "mode=", 5) == 0)
            continue;
        kept = realloc(kept, len + strlen(line) + 1);
        strcpy(kept + len, line);
        len += strlen(line);
    }
    fclose(f);
    f = fopen(path, "w");
    if (f == NULL) {
        free(kept);
        return 0;
    }
    fwrite(kept, 1, len, f);
    if (len > 0 && kept[len - 1] != '\n')
        fputc('\n', f);
    fputs("mode=bootloader\n", f);
    fclose(f);
    free(kept);
    return 1;
}
