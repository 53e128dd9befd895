/* Preloaded ioctl shim (LD_PRELOAD) for the stand-in boxes. Mono's SerialPort asks the port for
 * its modem lines (TIOCMGET, TIOCMBIS, TIOCMBIC) and, for a baud rate outside the standard list,
 * for its serial settings (TIOCGSERIAL, TIOCSSERIAL). A pseudo-terminal answers those with ENOTTY
 * and Open() fails. For a pty slave this shim answers them as a port with every line up would;
 * every other ioctl, and these on any other device, pass through unchanged.
 * Build: cc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <linux/serial.h>

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    switch (request) {
    case TIOCMGET: case TIOCMBIS: case TIOCMBIC: case TIOCMSET:
    case TIOCGSERIAL: case TIOCSSERIAL:
        if (!is_pty(fd))
            break;
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        if (request == TIOCGSERIAL) {
            memset(arg, 0, sizeof(struct serial_struct));
            ((struct serial_struct *)arg)->baud_base = 115200;
        }
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
