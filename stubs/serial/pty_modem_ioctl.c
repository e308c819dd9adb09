/*
 * Stand-in for a real serial port's modem-control lines (part of the device stand-in's set-up,
 * not of the program). Loaded with LD_PRELOAD into the Mono process that runs the program or the
 * tests. A pseudo-terminal has no DTR/RTS/CTS lines, so the kernel refuses the modem-control
 * ioctls with ENOTTY, and Mono's SerialPort.Open() then fails ("Inappropriate ioctl for device").
 * Here those four requests (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) answer success when, and only
 * when, the real ioctl fails with ENOTTY; TIOCMGET then reports CTS, DSR and CD as present.
 * A baud rate without a Bxxx constant (e.g. 256000) makes Mono read and write the custom divisor
 * (TIOCGSERIAL/TIOCSSERIAL), which a pty refuses too: TIOCGSERIAL then reports a zeroed port.
 * Every other call goes to the real ioctl unchanged. Built by start_ptys.sh.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <linux/serial.h>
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
    if (rc == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            return 0;
        case TIOCGSERIAL:
            if (arg)
                memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCSSERIAL:
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return rc;
}
