using System;
using System.Runtime.InteropServices;
using System.IO;

namespace BusinessObjects.Enterprise.ZipLib
{
    /// <summary>
    /// Opens an existing archive for reading; Dispose releases the native handle and is safe to
    /// call twice.
    /// </summary>
    public class ZipFile : IDisposable
    {
        private unsafe void* unZipHandle;

        public unsafe ZipFile(string fileName)
        {
            IntPtr tmp = Marshal.StringToHGlobalAnsi(fileName);
			unZipHandle = Module.unzOpen((sbyte*)tmp.ToPointer());
            Marshal.FreeHGlobal(tmp);
			// Only a null handle is checked, so a missing file and an unreadable archive both end
			// up here.
			if(unZipHandle == null)
				throw new FileNotFoundException(" not found");
        }

        public virtual unsafe void Dispose()
        {
            if (unZipHandle != null)
                Module.unzClose(unZipHandle);
            unZipHandle = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Every stream returned here reads through the same archive handle, so only one entry can
        /// be read at a time.
        /// </summary>
        public Stream GetInputStream(ZipEntry entry)
        {
            entry.moveZipToPos();
            return new ZipDeflateStream(entry);
        }
    }

}
