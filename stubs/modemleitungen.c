/* Stand-in for the serial line's hardware on a pseudo terminal, loaded with LD_PRELOAD into the
 * program (see start_mit_geraet.sh). A pseudo terminal has no modem-control lines and no parity:
 *  - the modem-control ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which it refuses with
 *    ENOTTY, succeed (TIOCMGET reports no line set), so that Mono's SerialPort can open it;
 *  - tcsetattr, which glibc fails with EINVAL when the terminal drops the parity bit (as a pseudo
 *    terminal does from the second open on), is repeated without parity.
 * Build: gcc -shared -fPIC -o modemleitungen.so modemleitungen.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*echt)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!echt)
        echt = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = echt(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*echt)(int, int, const struct termios *);
    struct termios ohne_paritaet;
    int rc;

    if (!echt)
        echt = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = echt(fd, optional_actions, termios_p);
    if (rc == -1 && errno == EINVAL && (termios_p->c_cflag & PARENB)) {
        ohne_paritaet = *termios_p;
        ohne_paritaet.c_cflag &= ~(PARENB | PARODD);
        rc = echt(fd, optional_actions, &ohne_paritaet);
    }
    return rc;
}
