/*
 * Stand-in for the Windows DLLs that the program's own code calls directly: wtsapi32, advapi32,
 * kernel32, mpr (RDPUtility) and user32 (FormExternalClient). Built with gcc into
 * libwinstub.so by Windows.targets and mapped for Mono by the <dllmap> entries of App.config.
 *
 * The terminal server keeps its sessions in the text file named by the environment variable
 * RTS_SESSIONS_FILE (read at every call), one line a session:
 *     id<TAB>state<TAB>station<TAB>user<TAB>client
 * state is a WTS_CONNECTSTATE_CLASS name without its "WTS" prefix (Active, Connected, ConnectQuery,
 * Shadow, Disconnected, Idle, Listen, Reset, Down, Init). Other lines are not sessions.
 * A message sent to a listed session is appended to the file as
 *     msg<TAB>id<TAB>title<TAB>text
 * (tabs and line breaks in title and text become spaces); a reset removes the session's line.
 * Without the variable the server has one session, 1 Active Console of the current user with no
 * client name; a message to it is written to stderr and resetting it is refused (access denied).
 * A server name that does not resolve cannot be opened. There is no Windows logon here: LogonUser
 * refuses. This machine's real login sessions are never touched.
 * Errors are returned through errno, which Mono reports as Marshal.GetLastWin32Error().
 */
#include <errno.h>
#include <netdb.h>
#include <pwd.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int BOOL;
typedef uint32_t DWORD;
typedef uint16_t WCHAR;
typedef void *HANDLE;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_BAD_NETPATH 53
#define ERROR_LOGON_FAILURE 1326
#define RPC_S_SERVER_UNAVAILABLE 1722
#define ERROR_CTX_WINSTATION_NOT_FOUND 7022
#define IDOK 1
#define IDASYNC 32001
#define WTSUserName 5

typedef struct { DWORD SessionId; WCHAR *pWinStationName; int State; } WTS_SESSION_INFOW;
typedef struct {
	DWORD dwScope, dwType, dwDisplayType, dwUsage;
	WCHAR *lpLocalName, *lpRemoteName, *lpComment, *lpProvider;
} NETRESOURCEW;

typedef struct { DWORD id; int state; char *station, *user, *client; } session;

static const char *state_names[] = { "Active", "Connected", "ConnectQuery", "Shadow", "Disconnected",
	"Idle", "Listen", "Reset", "Down", "Init" };
static int server_handle, system_menu;

static BOOL fail(int code) { errno = code; return 0; }

/* UTF-16 (n units, or up to NUL when n < 0) to a malloc'd UTF-8 string */
static char *to_utf8(const WCHAR *s, long n)
{
	long i, len = 0;
	if (n < 0) for (n = 0; s && s[n]; n++) ;
	char *r = malloc(n * 3 + 1);
	for (i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) r[len++] = c;
		else if (c < 0x800) { r[len++] = 0xC0 | c >> 6; r[len++] = 0x80 | (c & 0x3F); }
		else if (c < 0x10000) { r[len++] = 0xE0 | c >> 12; r[len++] = 0x80 | (c >> 6 & 0x3F); r[len++] = 0x80 | (c & 0x3F); }
		else { r[len++] = 0xF0 | c >> 18; r[len++] = 0x80 | (c >> 12 & 0x3F); r[len++] = 0x80 | (c >> 6 & 0x3F); r[len++] = 0x80 | (c & 0x3F); }
	}
	r[len] = 0;
	return r;
}

/* UTF-8 to UTF-16 written to out (when not NULL), NUL included; returns the units */
static size_t to_utf16(const char *s, WCHAR *out)
{
	const unsigned char *p = (const unsigned char *)s;
	size_t n = 0;
	while (*p) {
		uint32_t c = *p++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more) c &= 0x3F >> more;
		while (more-- && (*p & 0xC0) == 0x80) c = c << 6 | (*p++ & 0x3F);
		if (c >= 0x10000) {
			if (out) { out[n] = 0xD800 + ((c - 0x10000) >> 10); out[n + 1] = 0xDC00 + (c & 0x3FF); }
			n += 2;
		} else {
			if (out) out[n] = c;
			n++;
		}
	}
	if (out) out[n] = 0;
	return n + 1;
}

static int resolves(const char *host)
{
	struct addrinfo *res;
	if (getaddrinfo(host, NULL, NULL, &res) != 0) return 0;
	freeaddrinfo(res);
	return 1;
}

/* The whole session file as a malloc'd string, or NULL with errno set */
static char *read_file(const char *path)
{
	FILE *f = fopen(path, "rb");
	if (!f) { errno = ERROR_FILE_NOT_FOUND; return NULL; }
	fseek(f, 0, SEEK_END);
	long size = ftell(f);
	fseek(f, 0, SEEK_SET);
	char *data = malloc(size + 1);
	data[fread(data, 1, size, f)] = 0;
	fclose(f);
	return data;
}

/* Parses one line (its tabs become NULs) into s; 0 when it is not a session */
static int parse_line(char *line, session *s)
{
	char *f[5] = { line, "", "", "", "" };
	int i, n = 1;
	for (char *p = line; *p && n < 5; p++)
		if (*p == '\t') { *p = 0; f[n++] = p + 1; }
	if (!*f[0] || f[0][strspn(f[0], "0123456789")]) return 0;
	s->id = strtoul(f[0], NULL, 10);
	for (i = 0; i < 10 && strcmp(f[1], state_names[i]); i++) ;
	if (i == 10) return 0;
	s->state = i;
	s->station = f[2]; s->user = f[3]; s->client = f[4];
	return 1;
}

/* The sessions in *out (strings point into *data, freed by the caller); -1 with errno on error */
static int load_sessions(session **out, char **data)
{
	const char *path = getenv("RTS_SESSIONS_FILE");
	int n = 0;
	if (!path) {
		static session console = { 1, 0, "Console", "", "" };
		struct passwd *pw = getpwuid(geteuid());
		console.user = pw ? pw->pw_name : "";
		*data = NULL;
		*out = malloc(sizeof(session));
		**out = console;
		return 1;
	}
	if (!(*data = read_file(path))) return -1;
	*out = NULL;
	char *rest;
	for (char *line = strtok_r(*data, "\r\n", &rest); line; line = strtok_r(NULL, "\r\n", &rest)) {
		session s;
		if (!parse_line(line, &s)) continue;
		*out = realloc(*out, (n + 1) * sizeof(session));
		(*out)[n++] = s;
	}
	return n;
}

/* 1 when the session is listed, 0 when not, -1 with errno when the list cannot be read */
static int listed(DWORD id, session *found, char **data)
{
	session *list;
	int i, n = load_sessions(&list, data);
	if (n < 0) return -1;
	for (i = 0; i < n && list[i].id != id; i++) ;
	if (i < n && found) *found = list[i];
	free(list);
	return i < n;
}

/* A message text on one line: tabs and line breaks become spaces */
static char *one_line(const WCHAR *s, DWORD bytes)
{
	char *r = to_utf8(s, bytes / 2);
	for (char *p = r; *p; p++)
		if (*p == '\t' || *p == '\r' || *p == '\n') *p = ' ';
	return r;
}

/* ---- wtsapi32 ---- */

HANDLE WTSOpenServerW(WCHAR *pServerName)
{
	char *name = to_utf8(pServerName, -1);
	int ok = !*name || resolves(name);
	free(name);
	if (!ok) { errno = RPC_S_SERVER_UNAVAILABLE; return NULL; }
	return &server_handle;
}

void WTSCloseServer(HANDLE hServer) { }

void WTSFreeMemory(void *pMemory) { free(pMemory); }

BOOL WTSEnumerateSessionsW(HANDLE hServer, DWORD Reserved, DWORD Version, WTS_SESSION_INFOW **ppSessionInfo, DWORD *pCount)
{
	session *list;
	char *data;
	int i, n;
	size_t size;
	if ((n = load_sessions(&list, &data)) < 0) return 0;
	size = n * sizeof(WTS_SESSION_INFOW);
	for (i = 0; i < n; i++) size += to_utf16(list[i].station, NULL) * sizeof(WCHAR);
	WTS_SESSION_INFOW *info = malloc(size ? size : 1);
	WCHAR *text = (WCHAR *)(info + n);
	for (i = 0; i < n; i++) {
		info[i].SessionId = list[i].id;
		info[i].State = list[i].state;
		info[i].pWinStationName = text;
		text += to_utf16(list[i].station, text);
	}
	free(list);
	free(data);
	*ppSessionInfo = info;
	*pCount = n;
	return 1;
}

BOOL WTSQuerySessionInformationW(HANDLE hServer, DWORD SessionId, int WTSInfoClass, WCHAR **ppBuffer, DWORD *pBytesReturned)
{
	session s;
	char *data;
	int found;
	if ((found = listed(SessionId, &s, &data)) < 0) return 0;
	if (!found) { free(data); return fail(ERROR_CTX_WINSTATION_NOT_FOUND); }
	const char *value = WTSInfoClass == WTSUserName ? s.user : s.client;
	size_t units = to_utf16(value, NULL);
	*ppBuffer = malloc(units * sizeof(WCHAR));
	to_utf16(value, *ppBuffer);
	*pBytesReturned = units * sizeof(WCHAR);
	free(data);
	return 1;
}

BOOL WTSSendMessageW(HANDLE hServer, DWORD SessionId, WCHAR *pTitle, DWORD TitleLength, WCHAR *pMessage, DWORD MessageLength,
	DWORD Style, DWORD Timeout, DWORD *pResponse, BOOL bWait)
{
	const char *path = getenv("RTS_SESSIONS_FILE");
	char *data;
	int found = listed(SessionId, NULL, &data);
	if (found < 0) return 0;
	free(data);
	if (!found) return fail(ERROR_CTX_WINSTATION_NOT_FOUND);
	char *title = one_line(pTitle, TitleLength), *text = one_line(pMessage, MessageLength);
	FILE *f = path ? fopen(path, "a") : stderr;
	if (f) {
		fprintf(f, "msg\t%u\t%s\t%s\n", SessionId, title, text);
		if (path) fclose(f);
	}
	free(title);
	free(text);
	if (!f) return fail(ERROR_ACCESS_DENIED);
	*pResponse = bWait ? IDOK : IDASYNC;
	return 1;
}

BOOL WTSLogoffSession(HANDLE hServer, DWORD SessionId, BOOL bWait)
{
	const char *path = getenv("RTS_SESSIONS_FILE");
	char *data, *copy, *line, *next;
	int found = listed(SessionId, NULL, &data);
	if (found < 0) return 0;
	free(data);
	if (!found) return fail(ERROR_CTX_WINSTATION_NOT_FOUND);
	if (!path || !(data = read_file(path))) return fail(ERROR_ACCESS_DENIED);
	FILE *f = fopen(path, "wb");
	if (!f) { free(data); return fail(ERROR_ACCESS_DENIED); }
	for (line = data; *line; line = next) {
		session s;
		next = line + strcspn(line, "\n");
		if (*next) next++;
		copy = strndup(line, strcspn(line, "\r\n"));
		if (!parse_line(copy, &s) || s.id != SessionId) fwrite(line, 1, next - line, f);
		free(copy);
	}
	fclose(f);
	free(data);
	return 1;
}

/* ---- advapi32, kernel32: no Windows logon and no tokens here ---- */

BOOL LogonUserW(WCHAR *lpszUsername, WCHAR *lpszDomain, WCHAR *lpszPassword, DWORD dwLogonType, DWORD dwLogonProvider, HANDLE *phToken)
{
	*phToken = NULL;
	return fail(ERROR_LOGON_FAILURE);
}

BOOL DuplicateToken(HANDLE ExistingTokenHandle, int ImpersonationLevel, HANDLE *DuplicateTokenHandle)
{
	*DuplicateTokenHandle = NULL;
	return fail(ERROR_INVALID_HANDLE);
}

BOOL CloseHandle(HANDLE hObject) { return fail(ERROR_INVALID_HANDLE); }

/* ---- mpr: a connection to \\host\IPC$ needs only a host that resolves ---- */

DWORD WNetAddConnection2W(NETRESOURCEW *lpNetResource, WCHAR *lpPassword, WCHAR *lpUserName, DWORD dwFlags)
{
	char *remote = to_utf8(lpNetResource->lpRemoteName, -1), *host = remote;
	int ok;
	while (*host == '\\') host++;
	host[strcspn(host, "\\")] = 0;
	ok = *host && resolves(host);
	free(remote);
	return ok ? 0 : ERROR_BAD_NETPATH;
}

/* ---- user32: the external session window's system menu ---- */

HANDLE GetSystemMenu(HANDLE hWnd, BOOL bRevert) { return &system_menu; }

BOOL InsertMenuA(HANDLE hMenu, DWORD uPosition, DWORD uFlags, uintptr_t uIDNewItem, const char *lpNewItem) { return hMenu != NULL; }

DWORD CheckMenuItem(HANDLE hMenu, DWORD uIDCheckItem, DWORD uCheck) { return hMenu ? 0 : (DWORD)-1; }
