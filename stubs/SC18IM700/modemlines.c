/* Stand-in for a USB serial adapter's modem lines (loaded with LD_PRELOAD): a pty refuses
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, so these succeed against a remembered line state, and
 * each change of RTS (the SC18IM700's reset pin) is written as "1" or "0" to
 * /tmp/modemlines<tty name with '/' as '_'>, where the chip stand-in reads it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || !isatty(fd) ||
        (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC))
        return rc;
    int *bits = arg, old = lines;
    if (request == TIOCMGET) {
        *bits = lines;
        return 0;
    }
    lines = request == TIOCMSET ? *bits : request == TIOCMBIS ? (lines | *bits) : (lines & ~*bits);
    const char *name = ttyname(fd);
    if ((old ^ lines) & TIOCM_RTS && name) {
        char path[256] = "/tmp/modemlines";
        strncat(path, name, sizeof path - strlen(path) - 1);
        for (char *p = path + 5; *p; p++)
            if (*p == '/')
                *p = '_';
        FILE *f = fopen(path, "w");
        if (f) {
            fputs(lines & TIOCM_RTS ? "1" : "0", f);
            fclose(f);
        }
    }
    return 0;
}
