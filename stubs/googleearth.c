/* Stand-in for the Google Earth viewer (a host program these machines lack). Started with a KML
   file, it appends the model's location and orientation and the look-at point of that file to
   googleearth.log beside itself, then keeps running, as the viewer does, until it is ended. A
   start while one is already running hands the file to it: it logs and exits. */
#include <fcntl.h>
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

static char kml[1 << 16];

/* Copies the text of <name> found between section and the section's end tag into out. */
static void tag(const char *section, const char *name, char *out, size_t size)
{
	char open[64], close[64];
	const char *sec = strstr(kml, section), *end, *start, *stop;
	snprintf(open, sizeof open, "<%s>", name);
	snprintf(close, sizeof close, "</%s>", name);
	snprintf(out, size, "-");
	if (!sec)
		return;
	end = strstr(sec + 1, "</");
	while (end && strncmp(end + 2, section + 1, strlen(section) - 1) != 0)
		end = strstr(end + 1, "</");
	start = strstr(sec, open);
	if (!start || (end && start > end))
		return;
	start += strlen(open);
	stop = strstr(start, close);
	if (stop && (size_t)(stop - start) < size)
		snprintf(out, size, "%.*s", (int)(stop - start), start);
}

int main(int argc, char **argv)
{
	char exe[PATH_MAX], path[PATH_MAX + 32], v[9][64];
	const char *sections[9] = { "<Location>", "<Location>", "<Location>", "<Orientation>", "<Orientation>",
		"<Orientation>", "<LookAt>", "<LookAt>", "<LookAt>" };
	const char *names[9] = { "latitude", "longitude", "altitude", "heading", "tilt", "roll",
		"latitude", "longitude", "range" };
	ssize_t n = readlink("/proc/self/exe", exe, sizeof exe - 1);
	FILE *f, *log;
	int i, lock, running;

	exe[n > 0 ? n : 0] = 0;
	snprintf(path, sizeof path, "%s/googleearth.lock", dirname(exe));
	lock = open(path, O_CREAT | O_RDWR, 0644);
	running = lock < 0 || flock(lock, LOCK_EX | LOCK_NB) != 0;

	if (argc > 1 && (f = fopen(argv[1], "r")) != NULL) {
		kml[fread(kml, 1, sizeof kml - 1, f)] = 0;
		fclose(f);
	}
	for (i = 0; i < 9; i++)
		tag(sections[i], names[i], v[i], sizeof v[i]);

	snprintf(path, sizeof path, "%s/googleearth.log", exe);
	if ((log = fopen(path, "a")) != NULL) {
		fprintf(log, "%s: model lat=%s lon=%s alt=%s heading=%s tilt=%s roll=%s lookat lat=%s lon=%s range=%s%s\n",
			argc > 1 ? argv[1] : "(no file)", v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8],
			running ? " (handed to the running viewer)" : "");
		fclose(log);
	}
	if (running)
		return 0;
	for (;;)
		pause();
}
