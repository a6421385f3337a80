/*
 * Stand-in for a real serial line, for use with LD_PRELOAD: Mono's SerialPort.Open sets DTR and RTS with the
 * modem-line ioctls, which a pseudo-terminal refuses with ENOTTY. This ioctl calls the real one and answers those
 * modem-line requests with success when they fail so, so that EVA_GUI can open the supply stand-in's pseudo-terminal.
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
        return 0;
    return result;
}
