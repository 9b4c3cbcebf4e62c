/* Stand-in helper for the serial QR scanner device: an LD_PRELOAD library that lets Mono's
 * SerialPort open a pseudo-terminal (socat pty) in place of a real serial port. A pty refuses
 * the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC); those failures become success.
 * Build: gcc -shared -fPIC -o /tmp/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL))
    {
        switch (request)
        {
        case TIOCMGET:
            if (arg)
            {
                *(int *)arg = 0;
            }
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return rc;
}
