/* Stand-in for a serial port's modem lines on a pseudo-terminal, for LD_PRELOAD.
 *
 * A pty refuses the modem-control and serial ioctls (ENOTTY) that Mono's SerialPort needs for
 * DTR at Open, RtsEnable and speeds such as 500000 baud. On a pty, and only there, this library
 * answers exactly those six itself: TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC keep the modem bits in
 * memory, TIOCGSERIAL/TIOCSSERIAL read and accept a blank serial_struct. Everything else goes
 * to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_bits = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

static int is_pty(int fd)
{
    char link[64], path[256];
    ssize_t n;

    snprintf(link, sizeof link, "/proc/self/fd/%d", fd);
    n = readlink(link, path, sizeof path - 1);
    if (n < 0)
        return 0;
    path[n] = '\0';
    return strncmp(path, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    switch (request) {
    case TIOCMGET: case TIOCMSET: case TIOCMBIS: case TIOCMBIC:
    case TIOCGSERIAL: case TIOCSSERIAL:
        if (is_pty(fd))
            break;
        /* fall through */
    default:
        return real_ioctl(fd, request, arg);
    }

    switch (request) {
    case TIOCMGET:
        *(int *)arg = modem_bits;
        break;
    case TIOCMSET:
        modem_bits = *(int *)arg;
        break;
    case TIOCMBIS:
        modem_bits |= *(int *)arg;
        break;
    case TIOCMBIC:
        modem_bits &= ~*(int *)arg;
        break;
    case TIOCGSERIAL:
        memset(arg, 0, sizeof(struct serial_struct));
        break;
    }
    return 0;
}
