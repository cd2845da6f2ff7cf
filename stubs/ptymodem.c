// Stands in for the modem-control lines of a serial port on a pseudo-terminal, which has none: preloaded
// (LD_PRELOAD), it lets TIOCMGET/TIOCMSET succeed there, so Mono's SerialPort can open a pty.
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    int *arg = va_arg(args, int *);
    va_end(args);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET)
        *arg = lines;
    else if (result == -1 && errno == ENOTTY && request == TIOCMSET)
        lines = *arg;
    else
        return result;
    return 0;
}
