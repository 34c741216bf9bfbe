/* Stand-in for Kasbyar.exe, the application that the launcher starts (not part of this project).
   A native program, so that the launcher sees a process named "Kasbyar"; it does nothing and
   stays running until it is ended. Build: cc stubs/Kasbyar.c -o <launcher's folder>/Kasbyar.exe */
#include <unistd.h>

int main(void)
{
    for (;;)
    {
        pause();
    }
}
