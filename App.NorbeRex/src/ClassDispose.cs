/*
 * Wraps a native handle and a Component in the standard dispose pattern. An explicit Dispose
 * releases both and tells the GC to skip the finalizer; the finalizer releases only the handle.
 * The disposed flag turns every later call into a no-op.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace App.NorbeRex
{
    public class ClassDispose : IDisposable
    {
        private IntPtr handle;

        [DllImport("Kernel32", EntryPoint = "CloseHandle")]
        private static extern bool CloseHandle(IntPtr handle);

        private Component component = new Component();
        private bool disposed = false;

        /// <summary>
        /// Constructor to initialize the handle.
        /// </summary>
        public ClassDispose()
        {
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Implementation of IDisposable as per .NET pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Actual dispose logic.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The component is touched only on an explicit Dispose, because during
                // finalization other managed objects may already be collected.
                if (disposing)
                {
                    component.Dispose();
                }

                CloseHandle(handle);

                handle = IntPtr.Zero;

                disposed = true;
            }
        }

        ~ClassDispose()
        {
            Dispose(false);
        }
    }
}
