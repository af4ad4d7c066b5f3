/*
 * Stand-in for Windows CE's coredll.dll, which is not on this machine. It holds only SetCursor,
 * the one function the crash-screen program calls: it keeps the cursor handle it is given and
 * returns the one it held before, as the device does. Nothing is drawn.
 * Built as libcoredll.so; Mono finds it for [DllImport("coredll.dll")] through LD_LIBRARY_PATH.
 */
static void *kursor;

void *SetCursor(void *nowy)
{
    void *poprzedni = kursor;
    kursor = nowy;
    return poprzedni;
}
