/* Stand-in for Windows' Kernel32.dll on Linux: built with gcc into libKernel32.so in the
   output folder. It exports only CloseHandle, which App.NorbeRex.ClassDispose calls through
   DllImport("Kernel32") when an object is disposed. Its handles are never opened (always 0),
   so there is nothing to close: it reports failure for a zero handle, as Windows does. */
int CloseHandle(void *handle)
{
    return handle != 0;
}
