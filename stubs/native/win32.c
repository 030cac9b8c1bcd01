/*
 * Stand-in for the Windows system DLLs that the program calls (user32, gdi32, kernel32, ntdll,
 * psapi, wininet), for running it under Mono on Linux. Mono maps those DLL names to this library
 * through the <dllmap> entries of src/App.config. Only the functions a job reaches are here. Where
 * this machine has the thing, they do it here: window questions, hotkeys, mouse keys and closing a
 * window go to the X display (a Form's Handle under Mono is an X window id), process and memory
 * figures come from /proc. Otherwise each keeps the bookkeeping its callers rely on and reports
 * success. Arguments that C# declares as int may arrive with garbage in the upper half of the
 * register, so window ids and handles are cut to 32 bits.
 */
#define _GNU_SOURCE
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <errno.h>
#include <poll.h>
#include <pthread.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define WIN(h) ((Window)(uint32_t)(h))
#define PROCESS_HANDLE(pid) (0x40000000L | (long)(pid) << 2)
#define PID_OF(h) (((int)(h) & 0x3fffffff) >> 2)
#define DEFAULT_BITMAP 0x0185000fL

/* Bookkeeping: small tables of (a, b) -> v. */
struct slot { long a, b, v; int used; };
static struct slot window_longs[256], hotkeys[64], dc_objects[64];

static struct slot *find(struct slot *t, int n, long a, long b, int add)
{
	struct slot *free_slot = NULL;
	for (int i = 0; i < n; i++) {
		if (t[i].used && t[i].a == a && t[i].b == b)
			return &t[i];
		if (!t[i].used && !free_slot)
			free_slot = &t[i];
	}
	if (add && free_slot)
		*free_slot = (struct slot){ a, b, 0, 1 };
	return add ? free_slot : NULL;
}

/* The X display: one connection, used only under mu, each use inside BEGIN_X / END_X so that an
 * X error on it (a window gone meanwhile, a key another client grabbed) is noted, not fatal. */
static pthread_mutex_t mu = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static Display *dpy;
static XErrorHandler prev_handler;
static int x_error;

static int on_x_error(Display *d, XErrorEvent *e)
{
	if (d != dpy)
		return prev_handler ? prev_handler(d, e) : 0;
	x_error = e->error_code;
	return 0;
}

static void *hotkey_listener(void *unused);

static Display *x_open(void)
{
	static int tried;
	if (!tried) {
		pthread_t t;
		tried = 1;
		dpy = XOpenDisplay(NULL);
		if (dpy)
			pthread_create(&t, NULL, hotkey_listener, NULL);
	}
	return dpy;
}

#define BEGIN_X pthread_mutex_lock(&mu); if (x_open()) { prev_handler = XSetErrorHandler(on_x_error); x_error = 0;
#define END_X XSync(dpy, False); XSetErrorHandler(prev_handler); } pthread_mutex_unlock(&mu);

/* The ancestor that is a child of the root (the window a window manager moves and closes); a
 * Form's Handle under Mono is the client window inside it. Called inside BEGIN_X / END_X. */
static Window top_level(Window w)
{
	Window root, up, *kids;
	unsigned n;
	while (XQueryTree(dpy, w, &root, &up, &kids, &n)) {
		XFree(kids);
		if (up == root)
			break;
		w = up;
	}
	return w;
}

/* Delivers a window message the way Mono's X11 driver posts its own: a ClientMessage of type
 * _SWF_PostMessageAtom that Mono turns back into (hwnd, msg, wParam, lParam) for the window's
 * WndProc. Windows of other programs ignore it. */
static void post_message(Window w, long msg, long wparam, long lparam)
{
	XEvent e = { 0 };
	e.xclient.type = ClientMessage;
	e.xclient.window = w;
	e.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
	e.xclient.format = 32;
	e.xclient.data.l[0] = w;
	e.xclient.data.l[1] = msg;
	e.xclient.data.l[2] = wparam;
	e.xclient.data.l[3] = lparam;
	XSendEvent(dpy, w, False, NoEventMask, &e);
}

/* ---- user32: hotkeys ---- */

/* Windows virtual-key code to X keysym: digits and letters (the hotkeys here), and F1-F24. */
static KeySym keysym_of(long vk)
{
	if (vk >= 'A' && vk <= 'Z')
		return vk + 32;
	if (vk >= '0' && vk <= '9')
		return vk;
	if (vk >= 0x70 && vk <= 0x87)
		return XK_F1 + vk - 0x70;
	return NoSymbol;
}

/* MOD_ALT 1, MOD_CONTROL 2, MOD_SHIFT 4, MOD_WIN 8 */
static unsigned x_modifiers(long mods)
{
	return (mods & 1 ? Mod1Mask : 0) | (mods & 2 ? ControlMask : 0) | (mods & 4 ? ShiftMask : 0) | (mods & 8 ? Mod4Mask : 0);
}

/* Grabs or releases the key on the root window, also with Caps Lock and Num Lock on. */
static void grab(long vk, long mods, int on)
{
	KeyCode code = XKeysymToKeycode(dpy, keysym_of(vk));
	unsigned locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };
	if (!code)
		return;
	for (int i = 0; i < 4; i++) {
		if (on)
			XGrabKey(dpy, code, x_modifiers(mods) | locks[i], DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
		else
			XUngrabKey(dpy, code, x_modifiers(mods) | locks[i], DefaultRootWindow(dpy));
	}
}

/* Sends WM_HOTKEY (wParam the id, lParam modifiers | key << 16) for each grabbed key pressed. */
static void *hotkey_listener(void *unused)
{
	struct pollfd p = { ConnectionNumber(dpy), POLLIN, 0 };
	XEvent e;
	for (;;) {
		poll(&p, 1, 100);
		BEGIN_X
		while (XPending(dpy)) {
			XNextEvent(dpy, &e);
			if (e.type != KeyPress)
				continue;
			for (int i = 0; i < 64; i++) {
				long vk = hotkeys[i].v >> 16, mods = hotkeys[i].v & 0xffff;
				if (hotkeys[i].used && e.xkey.keycode == XKeysymToKeycode(dpy, keysym_of(vk))
					&& (e.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask)) == x_modifiers(mods))
					post_message(WIN(hotkeys[i].a), 0x0312, hotkeys[i].b, hotkeys[i].v);
			}
		}
		END_X
	}
	return unused;
}

/* Refused when the window already has this id, or the key combination is taken (here or by
 * another X client's grab). */
int RegisterHotKey(long hwnd, int id, unsigned mods, unsigned vk)
{
	long v = (long)(vk & 0xffff) << 16 | (mods & 0x0f);
	int ok = 1;
	struct slot *s = NULL;
	pthread_mutex_lock(&mu);
	for (int i = 0; i < 64; i++)
		if (hotkeys[i].used && ((hotkeys[i].a == WIN(hwnd) && hotkeys[i].b == id) || hotkeys[i].v == v))
			ok = 0;
	if (ok) {
		BEGIN_X
		grab(vk & 0xffff, mods, 1);
		XSync(dpy, False);
		if (x_error == BadAccess) {
			grab(vk & 0xffff, mods, 0);
			ok = 0;
		}
		END_X
	}
	if (ok && (s = find(hotkeys, 64, WIN(hwnd), id, 1)))
		s->v = v;
	pthread_mutex_unlock(&mu);
	return s != NULL;
}

int UnregisterHotKey(long hwnd, int id)
{
	pthread_mutex_lock(&mu);
	struct slot *s = find(hotkeys, 64, WIN(hwnd), id, 0);
	if (s) {
		s->used = 0;
		BEGIN_X
		grab(s->v >> 16, s->v & 0xffff, 0);
		END_X
	}
	pthread_mutex_unlock(&mu);
	return s != NULL;
}

/* ---- user32: keyboard ---- */

/* The toggle bit (1) of a lock key, from the X server's locked modifiers: Caps Lock (20) only. */
short GetKeyState(int vk)
{
	XkbStateRec state = { 0 };
	BEGIN_X
	XkbGetState(dpy, XkbUseCoreKbd, &state);
	END_X
	return vk == 20 && (state.locked_mods & LockMask) ? 1 : 0;
}

/* ---- user32: windows ---- */

/* Windows' matching: a null class or title matches any; names compare without case; an empty
 * title matches an untitled window. The class is WM_CLASS (class or instance name). */
static int window_matches(Window w, const char *cls, const char *title)
{
	int ok = 1;
	if (cls) {
		XClassHint h = { 0 };
		ok = XGetClassHint(dpy, w, &h) && (!strcasecmp(h.res_class, cls) || !strcasecmp(h.res_name, cls));
		XFree(h.res_name);
		XFree(h.res_class);
	}
	if (ok && title) {
		char *name = NULL;
		XFetchName(dpy, w, &name);
		ok = !strcasecmp(name ? name : "", title);
		XFree(name);
	}
	return ok;
}

/* Children of hwndParent (the top-level windows for 0) after hwndChildAfter, topmost first. */
long FindWindowEx(long parent, long after, const char *cls, const char *title)
{
	long found = 0;
	BEGIN_X
	Window root, up, *kids = NULL;
	unsigned n = 0;
	if (XQueryTree(dpy, parent ? WIN(parent) : DefaultRootWindow(dpy), &root, &up, &kids, &n)) {
		int i = (int)n - 1;
		while (after && i >= 0 && kids[i--] != WIN(after))
			;
		for (; i >= 0 && !found; i--)
			if (window_matches(kids[i], cls, title))
				found = kids[i];
		XFree(kids);
	}
	END_X
	return found;
}

long FindWindow(const char *cls, const char *title)
{
	return FindWindowEx(0, 0, cls, title);
}

int GetClientRect(long hwnd, int *rect)
{
	Window root;
	int x, y, ok = 0;
	unsigned w, h, border, depth;
	memset(rect, 0, 4 * sizeof(int));
	if (!hwnd)
		return 0;
	BEGIN_X
	if ((ok = XGetGeometry(dpy, WIN(hwnd), &root, &x, &y, &w, &h, &border, &depth))) {
		rect[2] = w;
		rect[3] = h;
	}
	END_X
	return ok;
}

/* WM_SYSCOMMAND's SC_CLOSE closes the window as the window manager would (WM_DELETE_WINDOW to
 * its top-level window), SC_MONITORPOWER blanks the screen (off, low power) or wakes it (-1);
 * any other message goes to the window's WndProc. */
long SendMessage(long hwnd, unsigned msg, long wparam, long lparam)
{
	if (!hwnd)
		return 0;
	BEGIN_X
	Window w = WIN(hwnd);
	if (msg == 0x0112 && ((unsigned)wparam & 0xfff0) == 0xf170) {
		XForceScreenSaver(dpy, (int)lparam == -1 ? ScreenSaverReset : ScreenSaverActive);
	} else if (msg == 0x0112 && ((unsigned)wparam & 0xfff0) == 0xf060) {
		w = top_level(w);
		XEvent e = { 0 };
		e.xclient.type = ClientMessage;
		e.xclient.window = w;
		e.xclient.message_type = XInternAtom(dpy, "WM_PROTOCOLS", False);
		e.xclient.format = 32;
		e.xclient.data.l[0] = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
		e.xclient.data.l[1] = CurrentTime;
		XSendEvent(dpy, w, False, NoEventMask, &e);
	} else {
		post_message(w, msg, (int)wparam, (int)lparam);
	}
	END_X
	return 0;
}

long SendMessageA(long hwnd, unsigned msg, long wparam, long lparam) __attribute__((alias("SendMessage")));

/* SM_CYCAPTION as Mono's X11 driver gives it for SystemInformation.CaptionHeight. */
int GetSystemMetrics(int index)
{
	return index == 4 ? 19 : 0;
}

/* A window long reads back what was last set for that window and index (0 before). */
long SetWindowLong(long hwnd, int index, int value)
{
	pthread_mutex_lock(&mu);
	struct slot *s = find(window_longs, 256, WIN(hwnd), index, 1);
	int old = s ? (int)s->v : 0;
	if (s)
		s->v = value;
	pthread_mutex_unlock(&mu);
	return old;
}

long GetWindowLong(long hwnd, int index)
{
	pthread_mutex_lock(&mu);
	struct slot *s = find(window_longs, 256, WIN(hwnd), index, 0);
	int value = s ? (int)s->v : 0;
	pthread_mutex_unlock(&mu);
	return value;
}

/* SPI_SETMOUSEKEYS switches X's mouse keys (XKB MouseKeys) on or off by MKF_MOUSEKEYSON. */
int SystemParametersInfo(unsigned action, unsigned param, unsigned *pv, unsigned winini)
{
	if (action == 0x0037 && pv) {
		BEGIN_X
		XkbChangeEnabledControls(dpy, XkbUseCoreKbd, XkbMouseKeysMask, pv[1] & 1 ? XkbMouseKeysMask : 0);
		END_X
	}
	return 1;
}

/* ---- user32 / gdi32: device contexts and layered windows ---- */

static long next_handle = 0x1000;

long GetDC(long hwnd)
{
	pthread_mutex_lock(&mu);
	long dc = next_handle += 4;
	pthread_mutex_unlock(&mu);
	return dc;
}

long CreateCompatibleDC(long dc)
{
	return GetDC(0);
}

int ReleaseDC(long hwnd, long dc)
{
	return 1;
}

/* Returns the object the DC held before (a fresh DC holds the default bitmap). */
long SelectObject(long dc, long obj)
{
	pthread_mutex_lock(&mu);
	struct slot *s = find(dc_objects, 64, dc, 0, 1);
	long old = s && s->v ? s->v : DEFAULT_BITMAP;
	if (s)
		s->v = obj;
	pthread_mutex_unlock(&mu);
	return old;
}

int DeleteDC(long dc)
{
	pthread_mutex_lock(&mu);
	struct slot *s = find(dc_objects, 64, dc, 0, 0);
	if (s)
		s->used = 0;
	pthread_mutex_unlock(&mu);
	return 1;
}

int DeleteObject(long obj)
{
	return 1;
}

/* Moves and sizes the window to pptDst and psize, as Windows does; the picture itself is not drawn
 * here. hwnd (a Form's client window under Mono) is moved with the top-level window around it. */
int UpdateLayeredWindow(long hwnd, long dst, int *pt, int *size, long src, void *srcpt, int key, void *blend, int flags)
{
	BEGIN_X
	if (pt && size)
		XMoveResizeWindow(dpy, top_level(WIN(hwnd)), pt[0], pt[1], size[0], size[1]);
	END_X
	return 1;
}

int SetDeviceGammaRamp(long dc, void *ramp)
{
	return (int)dc != 0;
}

/* ---- kernel32, ntdll, psapi: processes and memory ---- */

/* The handle carries the pid; 0 when no such process runs. */
long OpenProcess(unsigned access, int inherit, int pid)
{
	if (pid <= 0 || (kill(pid, 0) && errno != EPERM))
		return 0;
	return PROCESS_HANDLE(pid);
}

int CloseHandle(long handle)
{
	return 1;
}

/* ProcessBasicInformation (class 0) in the caller's layout: 24 bytes (six 4-byte fields, as the
 * program declares it) or 48 (the 64-bit one); either way the pid is field 4 and the parent's
 * pid, read from /proc/<pid>/stat, field 5. ExitStatus is STATUS_PENDING: still running. */
int NtQueryInformationProcess(long handle, int cls, void *info, unsigned length, unsigned *ret)
{
	int pid = (int)handle == -1 ? getpid() : PID_OF(handle), ppid = -1;
	char path[32], line[512], *p;
	FILE *f;
	if (cls != 0)
		return 0xC0000003; /* STATUS_INVALID_INFO_CLASS */
	if (length != 24 && length != 48)
		return 0xC0000004; /* STATUS_INFO_LENGTH_MISMATCH */
	snprintf(path, sizeof path, "/proc/%d/stat", pid);
	if ((f = fopen(path, "r"))) {
		if (fgets(line, sizeof line, f) && (p = strrchr(line, ')')))
			sscanf(p + 2, "%*c %d", &ppid);
		fclose(f);
	}
	if (ppid < 0)
		return 0xC0000008; /* STATUS_INVALID_HANDLE */
	memset(info, 0, length);
	if (length == 24) {
		((int32_t *)info)[0] = 0x103;
		((int32_t *)info)[4] = pid;
		((int32_t *)info)[5] = ppid;
	} else {
		((int64_t *)info)[0] = 0x103;
		((int64_t *)info)[4] = pid;
		((int64_t *)info)[5] = ppid;
	}
	if (ret)
		*ret = length;
	return 0;
}

int EmptyWorkingSet(long process)
{
	return 1;
}

/* MEMORYSTATUSEX: two 32-bit fields (the length, which the caller sets to 64, and the load), then
 * seven 64-bit sizes. Figures from /proc/meminfo; the page file is memory plus swap; the user
 * address space is that of a 64-bit process, all of it free. */
int GlobalMemoryStatusEx(uint32_t *m)
{
	unsigned long long total = 0, avail = 0, swap = 0, swapfree = 0, kb, *size = (unsigned long long *)(m + 2);
	char line[128], key[64];
	FILE *f;
	if (m[0] != 64)
		return 0;
	f = fopen("/proc/meminfo", "r");
	while (f && fgets(line, sizeof line, f))
		if (sscanf(line, "%63[^:]: %llu", key, &kb) == 2) {
			if (!strcmp(key, "MemTotal")) total = kb * 1024;
			if (!strcmp(key, "MemAvailable")) avail = kb * 1024;
			if (!strcmp(key, "SwapTotal")) swap = kb * 1024;
			if (!strcmp(key, "SwapFree")) swapfree = kb * 1024;
		}
	if (f)
		fclose(f);
	m[1] = total ? (uint32_t)((total - avail) * 100 / total) : 0;
	size[0] = total;
	size[1] = avail;
	size[2] = total + swap;
	size[3] = avail + swapfree;
	size[4] = size[5] = 0x7ffffffeffffull;
	size[6] = 0;
	return 1;
}

/* ---- wininet ---- */

int InternetSetOption(long internet, int option, void *buffer, int length)
{
	return 1;
}
