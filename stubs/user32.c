/* Stand-in for Windows' user32.dll: the five calls that Form1.cs declares, on a window table
   that every process sees. The table is a folder ($USER32_WINDOWS, else /tmp/user32-windows)
   with one file a window, named by its handle and holding "pid parent class<TAB>text".
   The stand-in programs built from program.c open their windows in it. */
#include <dirent.h>
#include <errno.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WM_CLOSE 16

typedef struct { int pid, parent; char class_name[256], text[1024]; } window;

static const char *table(void)
{
	const char *dir = getenv("USER32_WINDOWS");
	return dir && *dir ? dir : "/tmp/user32-windows";
}

static void window_path(char *path, int hwnd)
{
	snprintf(path, 4096, "%s/%d", table(), hwnd);
}

/* Reads window hwnd; the windows of programs that no longer run are not found. */
static int read_window(int hwnd, window *w)
{
	char path[4096];
	FILE *f;
	int fields;
	window_path(path, hwnd);
	if (hwnd == 0 || !(f = fopen(path, "r")))
		return 0;
	fields = fscanf(f, "%d %d %255[^\t]\t%1023[^\n]", &w->pid, &w->parent, w->class_name, w->text);
	fclose(f);
	if (fields == 3)
		w->text[0] = '\0';
	return fields >= 3 && (kill(w->pid, 0) == 0 || errno == EPERM);
}

/* The first window after child (by handle) whose parent is parent (0: a top-level window)
   and whose class and text match, where they are given. */
int FindWindowEx(int parent, int child, const char *class_name, const char *text)
{
	DIR *dir = opendir(table());
	struct dirent *entry;
	window w;
	int found = 0, hwnd;
	if (!dir)
		return 0;
	while ((entry = readdir(dir)) != NULL) {
		hwnd = atoi(entry->d_name);
		if (hwnd > child && (found == 0 || hwnd < found) && read_window(hwnd, &w) && w.parent == parent
		    && (!class_name || strcmp(class_name, w.class_name) == 0) && (!text || strcmp(text, w.text) == 0))
			found = hwnd;
	}
	closedir(dir);
	return found;
}

intptr_t FindWindow(const char *class_name, const char *text)
{
	return FindWindowEx(0, 0, class_name, text);
}

/* Takes a window and its children away, as Windows' default answer to WM_CLOSE does. */
static void close_window(int hwnd)
{
	char path[4096];
	int child;
	while ((child = FindWindowEx(hwnd, 0, NULL, NULL)) != 0)
		close_window(child);
	window_path(path, hwnd);
	unlink(path);
}

int SendMessage(intptr_t hwnd, int message, int wparam, int lparam)
{
	window w;
	if (message == WM_CLOSE && read_window((int)hwnd, &w))
		close_window((int)hwnd);
	return 0;
}

/* Lengths count the bytes of the UTF-8 text, the form in which Mono hands strings over. */
int GetWindowTextLength(intptr_t hwnd)
{
	window w;
	return read_window((int)hwnd, &w) ? (int)strlen(w.text) : 0;
}

int GetWindowText(intptr_t hwnd, char *text, int size)
{
	window w;
	if (size <= 0)
		return 0;
	text[0] = '\0';
	if (!read_window((int)hwnd, &w))
		return 0;
	snprintf(text, size, "%s", w.text);
	return (int)strlen(text);
}
