/*
 * Stand-in for the modem lines (DTR, RTS) of a real serial port, loaded with LD_PRELOAD.
 * Mono's SerialPort.Open sets DTR and RTS with the TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC
 * ioctls; a pseudo-terminal refuses them with ENOTTY (or EINVAL), so the port could not be
 * opened. Where the real call fails that way for just those four requests, this answers success
 * (TIOCMGET reads 0: no lines set). Every other call goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
