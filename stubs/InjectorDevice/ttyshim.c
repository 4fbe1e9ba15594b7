/* Stand-in help for the serial line to the injector: loaded with LD_PRELOAD into Mono, it lets
   System.IO.Ports.SerialPort open the injector stand-in's pseudo-terminal. A pseudo-terminal has
   no modem lines, so the modem-line ioctls fail there and SerialPort's Open, DtrEnable and
   CDHolding/CtsHolding/DsrHolding throw; when the real call fails, this ioctl answers those
   requests with success and "all lines low". Every other request goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, request);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int r = real(fd, request, arg);
	if (r < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		r = 0;
	}
	return r;
}
