/* Stand-in for ShellExecute from the Windows shell (shell32.dll), which the auto-update window
   calls to open the page after an update. Built as bin/libshell32.so, where Mono looks for
   shell32.dll: it prints the operation and the target and returns a success value (above 32). */
#include <stdio.h>

int ShellExecute(int hwnd, const char *operation, const char *file, const char *parameters,
                 const char *directory, int show)
{
    printf("ShellExecute %s %s\n", operation, file);
    fflush(stdout);
    return 42;
}
