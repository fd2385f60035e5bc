/*
 * Stand-in for the modem lines of a real serial port: an LD_PRELOAD shim for the program (and the
 * test run) under Mono. Mono's SerialPort sets and reads DTR, RTS and the other modem lines with
 * the TIOCM* ioctls, which a pseudo-terminal refuses with ENOTTY, so opening one fails. This makes
 * exactly those ioctls succeed on a pseudo-terminal, with no lines set for TIOCMGET; every other
 * call is passed on unchanged.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;
    char *name;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET))
    {
        name = ttyname(fd);
        if (name != NULL && strncmp(name, "/dev/pts/", 9) == 0)
        {
            if (request == TIOCMGET)
                *(int *)arg = 0;
            errno = 0;
            return 0;
        }
        errno = ENOTTY;
    }
    return result;
}
