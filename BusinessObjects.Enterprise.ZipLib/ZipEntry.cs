namespace BusinessObjects.Enterprise.ZipLib
{
    /// <summary>
    /// Wraps an archive entry by name; the handle, sizes and parent stay unset when built through
    /// this constructor, so Size and CompressedSize read zero until something else fills them.
    /// </summary>
    public class ZipEntry
    {
        private unsafe void* m_zipHandle;
        private long m_compressedSize;
        private long m_fullSize;
        private readonly string m_EntryName;
        private ZipFile m_parent;
        private unz_file_pos_s m_filePos;

        /// <summary>
        /// Only the name is taken here; the entry is not yet tied to any open archive.
        /// </summary>
        public unsafe ZipEntry(string newName)
        {
            m_zipHandle = null;
            m_EntryName = newName;
            m_parent = null;
        }

        /// <summary>
        /// Binds the entry to the archive's current file, which unzLocateFile has just selected,
        /// keeping its position and sizes.
        /// </summary>
        internal unsafe ZipEntry(string newName, ZipFile parent, void* zipHandle)
        {
            m_zipHandle = zipHandle;
            m_EntryName = newName;
            m_parent = parent;
            unz_file_info_s info;
            fixed (unz_file_pos_s* pos = &m_filePos)
                Module.unzGetFilePos(m_zipHandle, pos);
            Module.unzGetCurrentFileInfo(m_zipHandle, &info, null, 0, null, 0, null, 0);
            m_fullSize = (long)info.uncompressed_size;
            m_compressedSize = (long)info.compressed_size;
        }

        /// <summary>
        /// Makes this entry the archive's current file again, since other entries may have moved it.
        /// </summary>
        internal unsafe void moveZipToPos()
        {
            fixed (unz_file_pos_s* pos = &m_filePos)
                Module.unzGoToFilePos(m_zipHandle, pos);
        }

        public long Size
        {
            get { return m_fullSize; }
        }
        public long CompressedSize
        {
            get { return m_compressedSize; }
        }

        internal unsafe void* getZipHandle()
        {
            return m_zipHandle;
        }
        internal string getEntryName()
        {
            return m_EntryName;
        }
        internal ZipFile getZipFile()
        {
            return m_parent;
        }
    }
}
