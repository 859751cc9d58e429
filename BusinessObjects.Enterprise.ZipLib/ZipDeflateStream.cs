/*
 * Exposes one archive entry as a forward-only, read-only Stream of decompressed bytes. The
 * constructor opens whichever file is current on the shared archive handle, so
 * ZipFile.GetInputStream positions that handle first. Each Read decompresses into a reusable
 * native buffer and then copies the bytes into the caller's array. Close and Dispose both end in
 * InternalClose, which frees the buffer and closes the current file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BusinessObjects.Enterprise.ZipLib
{
	public class ZipDeflateStream : Stream
	{
		private ZipEntry m_ZipEntry;
		private ZipFile m_ZipFile;
		private bool m_closed;
        private unsafe sbyte* m_CurrentBuffer;
        private int m_CurrentBufferSize;

		#region Stream Implementation

		public override long Length
		{
			get
			{
				return m_ZipEntry.Size;
			}
		}
		
		public override bool CanRead
		{
			get
			{
				return true;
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
				return false;
			}
		}
		
		/// <summary>
		/// Position is not tracked: the setter ignores its value and the getter always reports 0.
		/// </summary>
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
		{}
		
		/// <summary>
		/// Seek leaves the stream where it is and returns 0.
		/// </summary>
		public override long Seek(long pos, SeekOrigin origin)
		{
			return 0;
		}
		
		public override void SetLength(long len)
		{}

        /// <summary>
        /// The native buffer only grows, and only when a request exceeds its size; a read of 4096
        /// bytes then one of 1024 allocates once.
        /// </summary>
        public unsafe override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0)
                return 0;
            if (count > m_CurrentBufferSize)
            {
                if (m_CurrentBuffer != null)
                    Module.delete(m_CurrentBuffer);
                m_CurrentBufferSize = count;
                // If malloc fails, the buffer stays null with its size already raised, and the
                // next check throws.
                m_CurrentBuffer = (sbyte*)Module.@new((uint)m_CurrentBufferSize);
            }
            if (m_CurrentBuffer == null)
                throw new ZipException(null, ZipException.Reason.rOutOfMemory);

            // res is the number of bytes decompressed; zero marks the end of the entry and is
            // returned to the caller as the usual end of stream, a negative code is an error.
            int res = Module.unzReadCurrentFile(m_ZipEntry.getZipHandle(), m_CurrentBuffer, (uint)count);
            if (res < 0)
                throw new ZipException("Unable to read entry " + m_ZipEntry.getEntryName());
			// Only res bytes are copied, so a short read near the end of the entry leaves the rest
			// of the caller's array untouched.
			Marshal.Copy(new IntPtr(m_CurrentBuffer), buffer, offset, res);
            return res;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {}

        public override void Close()
        {
            InternalClose();
        }
		#endregion
        internal unsafe ZipDeflateStream(ZipEntry entry)
        {
            m_CurrentBuffer = null;
            m_CurrentBufferSize = 0;
            m_ZipEntry = entry;
            m_ZipFile = m_ZipEntry.getZipFile();
            // The entry must already be the archive's current file, because opening acts on
            // whatever is current.
            Module.unzOpenCurrentFile(m_ZipEntry.getZipHandle());
        }

        
        /// <summary>
        /// Hides Stream.Dispose rather than overriding it, so it runs only through a
        /// ZipDeflateStream reference; Stream.Dispose itself reaches InternalClose through Close.
        /// </summary>
        public new virtual void Dispose()
        {
            InternalClose();
            // m_closed is already set, so later Close calls never dereference the cleared entry.
            m_ZipEntry = null;

            GC.SuppressFinalize(this);
        }

       

        /// <summary>
        /// Only the first call frees the buffer and closes the current file, and later calls only
        /// set m_closed again.
        /// </summary>
        private unsafe void InternalClose()
        {
            if (!m_closed)
            {
                if (m_CurrentBuffer != null)
                {
                    Module.delete(m_CurrentBuffer);
                    m_CurrentBuffer = null;
                    m_CurrentBufferSize = 0;
                }

                Module.unzCloseCurrentFile(m_ZipEntry.getZipHandle());
            }
            m_closed = true;
        }
	}
}
