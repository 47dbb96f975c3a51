/*
 * Stand-in shim for testing, not part of the program: loaded with LD_PRELOAD into Mono so that
 * SerialPort.Open works on a pseudo-terminal (the device stand-in behind socat). Mono sets the
 * DTR/RTS lines with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pseudo-terminal refuses with
 * ENOTTY; on a terminal line that refuses them this way, the call succeeds with no line set.
 * A real serial port answers these calls itself and is not touched.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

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
    if (result == -1 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        result = 0;
    }
    return result;
}
