/* Stand-in for the serial injector that EvraNix/src/InjectorCtrl.cs drives. It opens a
   pseudo-terminal, links it under a name SerialPort.GetPortNames() lists, and speaks the injector's
   framing: STX + 14 ASCII characters ("61" + line + PFC(4) + value(6)) + ETX.
   - A query "6101" + 1000|1001 + PFC answers STX "6101" + PFC + value ETX: 152 status (digit 2 the
     error flag, digits 3-5 the code), 417 the program line running, 600/603/604 the valve and
     syringe counts, any other PFC its stored setting or identity value.
   - Settings, commands and program lines get ACK, a malformed frame NAK. An action PFC is stored as
     program line "line"; any other PFC on line 01 is a setting or command.
   - Start (PFC 5100, value 100000) runs the stored program one line per step: the status shows the
     step, 181-196 "waiting for event n" at an event line until trigger PFC 491 n, 0 (idle) after the
     end line. Value 0 stops. SIGUSR1 raises an error (status error flag) until reset errors (0156).
   Every request, reply and step is logged to stdout.
   Usage: injector [link, default /dev/ttyUSB0] [step ms, default 300] (a link in /dev needs root) */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

static const char *link_name = "/dev/ttyUSB0";
static long step_ms = 300, next;
/* Settings by PFC, preset with the identity: serial number, revisions (185 type 0 "1.05", 184 type 1
   "T01.23-4"), part numbers, protocol version, configuration (wash port 2, cooling and heating),
   configuration 2 (user programs), door closed. */
static long par[10000] = { [2509] = 4711, [185] = 10500, [184] = 101234, [182] = 123456, [183] = 234567,
	[179] = 345678, [181] = 30000, [178] = 2, [158] = 103, [159] = 100, [5300] = 1 };
static int prog_pfc[256];
static long prog_val[256];
static int line, status;
static long waiting;
static volatile sig_atomic_t err;

static long now_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec * 1000 + t.tv_nsec / 1000000;
}

static void quit(int sig) { unlink(link_name); _exit(0); }
static void fault(int sig) { err = 1; }

static int action(int pfc)
{
	switch (pfc) {
	case 410: case 421: case 422: case 429: case 460: case 470: case 471: case 482: case 490: case 810:
		return 1;
	}
	return 0;
}

/* Makes program line n the current step: its status, and the valve and syringe counts. */
static void step(int n)
{
	int pfc = n < 256 ? prog_pfc[n] : 0;
	long v = n < 256 ? prog_val[n] : 0;
	line = n;
	switch (pfc) {
	case 460: status = 60; par[604]++; break;
	case 470: status = v == 10 ? 170 : 171; par[600]++; break;
	case 471: status = 172; par[603]++; break;
	case 421: case 422: case 429: status = 173; par[604]++; break;
	case 810: status = 174; par[604]++; break;
	case 482: status = 175; break;
	case 490:
		waiting = v;
		status = v < 10 ? 180 + v : 181 + v;
		printf("line %02X: waiting for event %ld (status %d)\n", n, v, status);
		return;
	default:
		line = status = 0;
		puts("idle");
		return;
	}
	printf("line %02X: %04d %06ld (status %d)\n", n, pfc, v, status);
}

static void reply(int m, const char *s, int n)
{
	write(m, s, n);
	printf("> %.14s\n", n == 1 ? (*s == 6 ? "ACK" : "NAK") : s + 1);
}

static void frame(int m, const char *f)
{
	char out[48];
	int ln, pfc;
	long v;
	printf("< %.14s\n", f);
	if (f[0] != '6' || f[1] != '1' || strspn(f + 2, "0123456789ABCDEFabcdef") < 2 || strspn(f + 4, "0123456789") < 10
		|| sscanf(f, "61%2x%4d%6ld", &ln, &pfc, &v) != 3) {
		reply(m, "\025", 1);
		return;
	}
	if (ln == 1 && (pfc == 1000 || pfc == 1001) && v < 10000) {
		long val = v == 152 ? err * 1000 + status : v == 417 ? line : par[v];
		snprintf(out, sizeof out, "\0026101%04ld%06ld\003", v, val);
		reply(m, out, 16);
		return;
	}
	if (action(pfc)) {
		prog_pfc[ln] = pfc;
		prog_val[ln] = v;
	} else if (ln == 1) {
		switch (pfc) {
		case 5100:
			line = waiting = status = 0;
			if (v == 100000 && !err) {
				puts("start:");
				for (int n = 1; n < 256 && prog_pfc[n]; n++)
					printf("  %02X %04d %06ld\n", n, prog_pfc[n], prog_val[n]);
				step(1);
				next = now_ms() + step_ms;
			}
			break;
		case 491:
			if (line && waiting == v) {
				printf("event %ld released\n", v);
				waiting = 0;
				next = now_ms();
			}
			break;
		case 156: err = status = 0; break;
		case 4005: case 4008: memset(prog_pfc, 0, sizeof prog_pfc); break;
		default: par[pfc] = v;
		}
	}
	reply(m, "\006", 1);
}

int main(int argc, char **argv)
{
	if (argc > 1) link_name = argv[1];
	if (argc > 2) step_ms = atol(argv[2]);
	setvbuf(stdout, NULL, _IOLBF, 0);
	int m = posix_openpt(O_RDWR | O_NOCTTY);
	if (m < 0 || grantpt(m) || unlockpt(m)) { perror("pty"); return 1; }
	/* The device keeps the line open itself, so the pseudo-terminal outlives each client. */
	int s = open(ptsname(m), O_RDWR | O_NOCTTY);
	struct termios t;
	tcgetattr(s, &t);
	cfmakeraw(&t);
	tcsetattr(s, TCSANOW, &t);
	unlink(link_name);
	if (symlink(ptsname(m), link_name)) { perror(link_name); return 1; }
	signal(SIGINT, quit);
	signal(SIGTERM, quit);
	signal(SIGHUP, quit);
	signal(SIGUSR1, fault);
	printf("injector on %s (%s)\n", link_name, ptsname(m));

	char f[16], b[64];
	int fn = -1;
	for (;;) {
		if (err)
			line = waiting = 0;
		long left = -1;
		if (line && !waiting) {
			left = next - now_ms();
			if (left <= 0) {
				step(line + 1);
				next = now_ms() + step_ms;
				continue;
			}
		}
		struct pollfd p = { m, POLLIN, 0 };
		if (poll(&p, 1, (int)left) <= 0)
			continue;
		int n = read(m, b, sizeof b);
		for (int i = 0; i < n; i++) {
			if (b[i] == 2)
				fn = 0;
			else if (b[i] == 3 && fn >= 0) {
				if (fn == 14) f[14] = 0, frame(m, f);
				else reply(m, "\025", 1);
				fn = -1;
			} else if (fn >= 0 && fn < 15)
				f[fn++] = b[i];
		}
	}
}
