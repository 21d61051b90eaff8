/* Stand-in for the Windows calls that the program makes (User32 ShowWindow and
   SetForegroundWindow, shell32 SHChangeNotify): there is no Windows shell here, so each does
   nothing and answers success. Built as libUser32.so, libUser32.DLL.so and libshell32.so. */

int ShowWindow(void *hwnd, int cmdShow)
{
	return 1;
}

int SetForegroundWindow(void *hwnd)
{
	return 1;
}

void SHChangeNotify(unsigned int eventId, unsigned int flags, void *item1, void *item2)
{
}
