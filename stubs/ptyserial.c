/*
 * Part of the stand-in for the controller (stubs/device.py): an LD_PRELOAD library that lets
 * Mono's SerialPort open a pseudo-terminal. SerialPort.Open sets DTR and RTS through ioctl
 * TIOCMGET and TIOCMSET, which a pseudo-terminal refuses with ENOTTY; only those two requests are
 * let succeed (TIOCMGET reading 0), everything else passes through untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
