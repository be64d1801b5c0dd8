/*
 * Wraps a native instance handle obtained from PICExport and forwards Initialize, Execute and
 * Monitor calls with that handle. Execute and Monitor each get back a native zero-terminated byte
 * buffer. They measure it by scanning for the zero byte, copy it into managed memory, decode it as
 * UTF-8, and then return the buffer to PICExport.FreeMemory. Dispose or the finalizer disposes the
 * handle when it is valid.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PortableINSITECore
{
    public sealed class PICWrapper : IDisposable
    {

        /// <summary>
        /// Handle from PICExport.GetInstance, passed to every forwarded native call.
        /// </summary>
        private readonly SafeHandle _handle;
        private bool _disposed = false;

        //Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PICWrapper()
        {
            this._handle = PICExport.GetInstance();
        }

        //Destructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        ~PICWrapper()
        {
            Dispose(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _disposed = true;
                }
                // Disposing of unmanaged resource
                if (_handle != null && !_handle.IsInvalid)
                {
                    // Disposing the SafeHandle releases the native instance; a null or invalid
                    // handle is left alone.
                    _handle.Dispose();
                }
            }
        }

        //Pulic dispose
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // this.Dispose(true); calls your Dispose(bool)
            // GC.SuppressFinalize(this); tells the GC not to call the Finalizer
            Dispose(true);
            // Stops the finalizer from later running Dispose(false) after an explicit Dispose.
            System.GC.SuppressFinalize(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize(string input)
        {
            PICExport.Initialize(this._handle, input);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReleasePICInstance()
        {
            PICExport.ReleaseInstance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Execute(string request)
        {
            int iLength = 0;
            IntPtr ptrResult = PICExport.Execute(this._handle, request);
            // Counts bytes up to the terminating zero; for bytes 'o','k',0 the loop ends with
            // iLength 2.
            while (Marshal.ReadByte(ptrResult + iLength) != 0)
            {
                ++iLength;
            }
            byte[] byteArray = new byte[iLength];
            Marshal.Copy(ptrResult, byteArray, 0, iLength);
            // iLength is a byte count, so a multibyte UTF-8 character yields fewer characters than
            // bytes.
            string strResult = Encoding.UTF8.GetString(byteArray);
            // The buffer is freed only after Marshal.Copy, because the string is built from the
            // managed copy.
            PICExport.FreeMemory(ptrResult);
            return strResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Monitor(string request)
        {
            int iLength = 0;
            IntPtr ptrResult = PICExport.Monitor(this._handle, request);
            // Same zero-terminator scan as in Execute, applied to the Monitor result.
            while (Marshal.ReadByte(ptrResult + iLength) != 0)
            {
                ++iLength;
            }
            byte[] byteArray = new byte[iLength];
            Marshal.Copy(ptrResult, byteArray, 0, iLength);
            string strResult = Encoding.UTF8.GetString(byteArray);
            PICExport.FreeMemory(ptrResult);
            return strResult;
        }
    }
}
