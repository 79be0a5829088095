/* Stand-in for the programs that Form1 watches: built as ehshell, bwthelper.exe, TVTest and RecTest.
   It opens its main window in user32.c's window table (class "BWTHelper" for bwthelper.exe, else its
   own name) and runs until that window is closed or the process is ended.
   Usage: NAME [TITLE [TEXT...]] also opens a dialog titled TITLE with one "Static" child a TEXT. */
#include <libgen.h>
#include <sys/stat.h>
#include "user32.c"

/* The handle of this process's window number: the pid times 64 plus the number. */
static int handle(int number)
{
	return getpid() * 64 + number;
}

static int create_window(int number, int parent, const char *class_name, const char *text)
{
	char path[4096];
	int hwnd = handle(number);
	FILE *f;
	mkdir(table(), 0777);
	window_path(path, hwnd);
	if (!(f = fopen(path, "w")))
		return 0;
	fprintf(f, "%d %d %s\t%s\n", getpid(), parent, class_name, text);
	fclose(f);
	return hwnd;
}

static volatile sig_atomic_t ended;

static void end(int signal_number)
{
	ended = 1;
}

int main(int argc, char **argv)
{
	const char *name = basename(argv[0]);
	int main_window = create_window(0, 0, strcmp(name, "bwthelper.exe") == 0 ? "BWTHelper" : name, name);
	int dialog = 0, i;
	window w;
	signal(SIGTERM, end);
	signal(SIGINT, end);
	for (i = 2; i < argc; i++) /* the texts first, so that the dialog is found whole */
		create_window(i, handle(1), "Static", argv[i]);
	if (argc > 1)
		dialog = create_window(1, 0, "#32770", argv[1]);
	while (!ended && read_window(main_window, &w))
		usleep(100000);
	SendMessage(main_window, WM_CLOSE, 0, 0);
	SendMessage(dialog, WM_CLOSE, 0, 0);
	usleep(100000); /* a program takes a moment to shut down after it is asked to close */
	return 0;
}
