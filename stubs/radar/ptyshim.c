/*
 * Part of the radar board stand-in: lets Mono open a pseudo-terminal as a serial port.
 * Mono's SerialPort.Open sets RTS/DTR through modem-control ioctls, which a pseudo-terminal
 * refuses with ENOTTY. Preloaded into mono (LD_PRELOAD), this answers TIOCMGET (no bits),
 * TIOCMSET, TIOCMBIS and TIOCMBIC with success when the real call fails with ENOTTY, and
 * passes every other call through.
 *
 *   gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL) {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) {
            return 0;
        }
    }
    return ret;
}
