/* Stands in for VGamepadManager.exe, the server that turns the phone's input into a virtual
   gamepad, which is another program and is not rebuilt here. On start it appends its pid and the
   settings line it reads to VGamepadManager.log in its working directory; then it waits until it
   is killed or the program that started it has exited. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(void)
{
    char settings[8192] = "";
    FILE *in = fopen("/usr/share/VGamepad/Settings.config", "r");
    if (in) {
        if (!fgets(settings, sizeof settings, in))
            settings[0] = '\0';
        fclose(in);
    }
    settings[strcspn(settings, "\n")] = '\0';
    FILE *log = fopen("VGamepadManager.log", "a");
    if (log) {
        fprintf(log, "%d %s\n", (int)getpid(), settings);
        fclose(log);
    }
    pid_t parent = getppid();
    while (getppid() == parent)
        sleep(1);
    return 0;
}
