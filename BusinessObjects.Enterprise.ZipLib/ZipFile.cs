/*
 * Opens an existing archive for reading and hands out entries and decompressing streams. All of
 * them share the one minizip handle that Dispose closes.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace BusinessObjects.Enterprise.ZipLib
{
    public class ZipFile : IDisposable
    {
        private unsafe void* unZipHandle;

        public unsafe ZipFile(string fileName)
        {
            IntPtr tmp = Marshal.StringToHGlobalAnsi(fileName);
			unZipHandle = Module.unzOpen((sbyte*)tmp.ToPointer());
            Marshal.FreeHGlobal(tmp);
			// Any null handle from unzOpen is reported as FileNotFoundException, whatever made the
			// open fail.
			if(unZipHandle == null)
				throw new FileNotFoundException(fileName + " not found", fileName);
        }

        public virtual unsafe void Dispose()
        {
            if (unZipHandle != null)
                Module.unzClose(unZipHandle);
            unZipHandle = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns null when the archive holds no entry of that name.
        /// </summary>
        public unsafe ZipEntry GetEntry(string name)
        {
            IntPtr tmp = Marshal.StringToHGlobalAnsi(name);
            // On success the found entry becomes the handle's current file, and the ZipEntry
            // constructor reads its position and sizes from it.
            int err = Module.unzLocateFile(unZipHandle, (sbyte*)tmp.ToPointer(), 0);
            Marshal.FreeHGlobal(tmp);
            if (err != 0)
                return null;
            return new ZipEntry(name, this, unZipHandle);
        }

        public Stream GetInputStream(ZipEntry entry)
        {
            // The reposition has to come before the stream's constructor, which opens whatever
            // file is current on the handle.
            entry.moveZipToPos();
            return new ZipDeflateStream(entry);
        }
    }

}
