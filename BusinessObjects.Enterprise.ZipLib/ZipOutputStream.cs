/*
 * Writes a new zip archive as a write-only Stream. PutNextEntry starts an entry, and Write
 * compresses bytes into it through a reusable native buffer. CloseEntry or the next PutNextEntry
 * finishes that entry. Close and Dispose finish any open entry and then close the archive, which
 * is when minizip writes the central directory. Level takes effect for entries started after it
 * changes, and its initial -1 asks zlib for its default compression level.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BusinessObjects.Enterprise.ZipLib
{
    public class ZipOutputStream : Stream
    {
        public unsafe ZipOutputStream(String fileName)
        {
            m_level = -1;
            m_CurrentBuffer = null;
            m_CurrentBufferSize = 0;
            IntPtr tmp = Marshal.StringToHGlobalAnsi(fileName);
			// Passing 0 asks zipOpen to create the file rather than append to an existing archive.
			m_zipHandle = Module.zipOpen((sbyte*)tmp.ToPointer(), 0);
            Marshal.FreeHGlobal(tmp);
			if(m_zipHandle == null)
				throw new ZipException(fileName, ZipException.Reason.rUnableToOpenZipFile);
        }

        #region Stream Implementation

        /// <summary>
        /// Length and Position always report 0, because nothing counts the bytes written.
        /// </summary>
        public override long Length
        {
            get
            {
                return 0;
            }
        }

        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }

        public override long Position
        {
            set
            {
            }
            get
            {
                return 0;
            }
        }

        public override void Flush()
        { }

        public override long Seek(long pos, SeekOrigin origin)
        {
            return 0;
        }

        public override void SetLength(long len)
        { }

        /// <summary>
        /// The buffer only grows: after writes of 100 and then 5000 bytes it holds 5000 bytes,
        /// reused for smaller writes until InternalClose frees it.
        /// </summary>
        public unsafe override void Write(byte[] buffer, int offset, int count)
        {
            if(count == 0)
                return;
            if(count > m_CurrentBufferSize)
            {
                if(m_CurrentBuffer != null)
                    Module.delete(m_CurrentBuffer);
                m_CurrentBufferSize = count;
                m_CurrentBuffer = (sbyte*)Module.@new((uint)m_CurrentBufferSize);
            }
            if(m_CurrentBuffer == null)
                throw new ZipException(null, ZipException.Reason.rOutOfMemory);

            // Bytes are staged in unmanaged memory because the native write takes a raw pointer,
            // and any nonzero result raises ZipException.
            Marshal.Copy(buffer, offset, new IntPtr(m_CurrentBuffer), count);
            if(Module.zipWriteInFileInZip(m_zipHandle, m_CurrentBuffer, (uint)count) != 0)
                throw new ZipException("Unable to write to the entry");
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return 0;
        }

        public override void Close()
        {
            InternalClose();

            GC.SuppressFinalize(this);
        }

        #endregion
        /// <summary>
        /// Hides Stream.Dispose rather than overriding it, so it runs only through a
        /// ZipOutputStream reference; Stream.Dispose still reaches InternalClose through Close.
        /// </summary>
        public new virtual void Dispose()
        {
            InternalClose();
			GC.SuppressFinalize(this);
        }
        public unsafe void PutNextEntry(ZipEntry nextEntry){
            // Finishing any open entry first lets callers start entries back to back without
            // calling CloseEntry.
            InternalSubClose();
            string nameInZip = nextEntry.getEntryName();
            IntPtr tmp = Marshal.StringToHGlobalAnsi(nameInZip);
			// No file info, extra fields or comment are passed; 8 selects the deflate method and
			// m_level sets the compression level.
			int err = Module.zipOpenNewFileInZip(m_zipHandle, (sbyte*)tmp.ToPointer(), null, null, 0, null, 0, null, 8, m_level);
			Marshal.FreeHGlobal(tmp);
			if(err != 0)
				throw new ZipException(nameInZip,ZipException.Reason.rUnableToAddEntry);
			// Records the open entry so InternalSubClose knows there is one to close.
			m_subFileOpened = true;
        }
        public void CloseEntry(){
            InternalSubClose();
        }
        public int Level{
            get{
                return m_level;
            }
            set{
                m_level = value;
            }
        }
        
        #region Misc Methods
        private unsafe void InternalClose()
        {
            // After the first call m_closed is set and the handle is null, so a second Close or
            // Dispose does nothing.
            if (!m_closed && m_zipHandle != null)
            {
                if (m_CurrentBuffer != null)
                {
                    Module.delete(m_CurrentBuffer);
                    m_CurrentBuffer = null;
                    m_CurrentBufferSize = 0;
                }
                // The open entry is closed before zipClose, so its data is complete before the
                // archive is finalized.
                InternalSubClose();
                Module.zipClose(m_zipHandle, null);
                m_zipHandle = null;
            }
            m_closed = true;
        }
        /// <summary>
        /// Does nothing when no entry is open, so CloseEntry may be called twice or before any
        /// PutNextEntry.
        /// </summary>
        private unsafe void InternalSubClose(){
            if(m_subFileOpened && m_zipHandle != null){
                Module.zipCloseFileInZip(m_zipHandle);
                m_subFileOpened = false;
            }
        }
        
        #endregion
        private unsafe void* m_zipHandle;
        private unsafe sbyte* m_CurrentBuffer;
        private int m_CurrentBufferSize;
        private bool m_closed, m_subFileOpened;
        private int m_level;
    }
}
