/*
 * STAND-IN (host adaptation, not part of the program): a small shared library loaded with
 * LD_PRELOAD when the program or its tests run under Mono on Linux.
 *
 * 1. Kernel32's QueryPerformanceCounter / QueryPerformanceFrequency, which Win32Timer imports
 *    from Kernel32.dll. Mono maps kernel32.dll to __Internal, so the symbols are found here.
 *    The counter is the monotonic clock in nanoseconds; the frequency is 10^9 per second.
 * 2. The modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) on a pseudo-terminal.
 *    Mono 6.8's SerialPort.Open calls TIOCMGET after opening the port and fails on a pty
 *    (ENOTTY); here a pty answers as if its modem lines were there, as newer Mono does.
 *    Every other ioctl goes on to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdint.h>
#include <sys/ioctl.h>
#include <time.h>
#include <unistd.h>

int QueryPerformanceCounter(int64_t *counter)
{
	struct timespec now;
	clock_gettime(CLOCK_MONOTONIC, &now);
	*counter = (int64_t)now.tv_sec * 1000000000 + now.tv_nsec;
	return 1;
}

int QueryPerformanceFrequency(int64_t *frequency)
{
	*frequency = 1000000000;
	return 1;
}

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	int *lines;
	int result;

	va_start(args, request);
	lines = va_arg(args, int *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	result = real_ioctl(fd, request, lines);
	if (result != -1 || !isatty(fd))
		return result;
	switch (request) {
	case TIOCMGET: *lines = modem_lines; return 0;
	case TIOCMSET: modem_lines = *lines; return 0;
	case TIOCMBIS: modem_lines |= *lines; return 0;
	case TIOCMBIC: modem_lines &= ~*lines; return 0;
	}
	return result;
}
