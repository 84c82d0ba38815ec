/*
 * Part of the radar board stand-in: lets Mono open a pseudo-terminal (the CLI port) or a named
 * pipe (the data port) as a serial port.
 * Mono's SerialPort.Open sets RTS/DTR through modem-control ioctls, which a pseudo-terminal
 * refuses with ENOTTY; on a pipe it also fails the terminal calls of open and discard.
 * Preloaded into mono (LD_PRELOAD), this answers TIOCMGET (no bits), TIOCMSET, TIOCMBIS and
 * TIOCMBIC, and tcgetattr (a zeroed struct), tcsetattr and tcflush, with success when the real
 * call fails with ENOTTY, and passes every other call through.
 *
 *   gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>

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

int tcgetattr(int fd, struct termios *t)
{
    static int (*real_tcgetattr)(int, struct termios *);
    int ret;

    if (real_tcgetattr == NULL) {
        real_tcgetattr = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    }
    ret = real_tcgetattr(fd, t);
    if (ret == -1 && errno == ENOTTY) {
        memset(t, 0, sizeof(*t));
        return 0;
    }
    return ret;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int ret;

    if (real_tcsetattr == NULL) {
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }
    ret = real_tcsetattr(fd, actions, t);
    if (ret == -1 && errno == ENOTTY) {
        return 0;
    }
    return ret;
}

int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);
    int ret;

    if (real_tcflush == NULL) {
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    }
    ret = real_tcflush(fd, queue);
    if (ret == -1 && errno == ENOTTY) {
        return 0;
    }
    return ret;
}
