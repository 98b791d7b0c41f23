/* 测试替身的辅助库（LD_PRELOAD）：Mono 的 SerialPort.Open 要读调制解调器线（TIOCMGET），
 * pty 不支持而返回 ENOTTY。这里在真实 ioctl 以 ENOTTY 失败时，对 TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * 返回成功（线状态为 0），其余调用原样交给 libc。真实串口用不着它。 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
