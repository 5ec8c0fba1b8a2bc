/* Stand-in for the Windows user32.dll and wininet.dll calls of ScreenSizeOpt, PeldenexHotKey and
 * configHandle/tool (no Windows host here). It answers "no taskbar window", "not registered" and
 * "connected"; mapped by the exe's App.config, built by layout.sh. */
int FindWindow(const void *cls, const void *name) { return 0; }
int FindWindowA(const void *cls, const void *name) { return 0; }
int FindWindowW(const void *cls, const void *name) { return 0; }
int ShowWindow(int hwnd, int cmd) { return 0; }
int SystemParametersInfo(int action, int param, void *rect, int ini) { return 0; }
int SystemParametersInfoA(int action, int param, void *rect, int ini) { return 0; }
int SystemParametersInfoW(int action, int param, void *rect, int ini) { return 0; }
int RegisterHotKey(void *hwnd, int id, int mods, int vk) { return 0; }
int UnregisterHotKey(void *hwnd, int id) { return 0; }
int InternetGetConnectedState(int *flags, int reserved) { *flags = 0; return 1; }
