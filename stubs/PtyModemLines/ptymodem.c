/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, DCD) of a real serial port, which a pseudo-terminal
 * lacks. Mono's SerialPort sets DTR and RTS when it opens a port and fails on a pseudo-terminal, whose ioctl answers
 * ENOTTY. Loaded with LD_PRELOAD=libptymodem.so, this passes every ioctl through and answers only the modem-line
 * requests that the device refuses with ENOTTY: the lines read as "all off", and setting them succeeds. Used with the
 * socat pseudo-terminal pair that stands in for a COM port.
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
    int rc;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
