/*
 * Stand-in for a USB serial adapter's modem-control lines. A socat pty pair stands in for the
 * adapter, and a pty answers TIOCMGET, TIOCMBIS, TIOCMBIC and TIOCMSET with ENOTTY, which makes
 * Mono's SerialPort.Open fail. Loaded with LD_PRELOAD, this makes those requests succeed (with
 * no lines set) where the device refuses them; every other ioctl goes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <sys/ioctl.h>
#include <stdarg.h>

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
    if (result < 0 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
