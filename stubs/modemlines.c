/*
 * Stand-in for the modem lines of a real serial port. A pty (the socat pair that stands in for the RS232 cable)
 * has none, so Mono's SerialPort.Open fails on it with "Inappropriate ioctl for device". Preloaded with
 * LD_PRELOAD, this ioctl answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with "no lines" where the real call
 * fails with ENOTTY, and hands every other call to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
