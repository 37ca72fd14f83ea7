/*
 * Stand-in for wuw4.dll, the web update client. Built as libwuw4.so, which Mono loads for
 * DllImport("wuw4.dll"). No update is fetched: WebUpdate notes the URL it was given on stderr
 * and returns 1 at once (the program calls it on the UI thread).
 */
#include <stdio.h>

int WebUpdate(const char *url)
{
    fprintf(stderr, "wuw4: WebUpdate %s\n", url ? url : "");
    return 1;
}
