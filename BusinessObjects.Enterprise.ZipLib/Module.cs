/*
 * Declares the native functions the zip classes call. Minizip's unz* functions read entries from
 * an existing archive, and its zip* functions write a new one. The libc functions malloc and free
 * are exposed as @new and delete and supply the unmanaged buffers that entry data passes through.
 * Each archive is an opaque void* handle returned by unzOpen or zipOpen and passed back to every
 * later call on that archive.
 */
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Every member is a static extern stub whose parameters are named only by position, so their
/// meaning follows the C prototypes of the named library.
/// </summary>
internal class Module
{
    // C's uLong and size_t are 8 bytes on 64-bit Linux, so those parameters are declared ulong.
    private const string Zip = "libminizip.so.1", Crt = "libc.so.6";

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzOpenCurrentFile(void* p0);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzCloseCurrentFile(void* p0);

    [DllImport(Crt, EntryPoint = "free"), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static void delete(void* p0);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzReadCurrentFile(void* p0, void* p1, uint p2);

    /// <summary>
    /// Returns null when the C heap cannot satisfy the request, which both streams turn into an
    /// out-of-memory ZipException.
    /// </summary>
    [DllImport(Crt, EntryPoint = "malloc"), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static void* @new(ulong p0);

    /// <summary>
    /// ZipEntry passes null buffers with zero sizes, so only the fixed-size info record is filled
    /// in.
    /// </summary>
    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzGetCurrentFileInfo(void* p0, unz_file_info_s* p1, sbyte* p2, ulong p3, void* p4, ulong p5, sbyte* p6, ulong p7);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzGoToFilePos(void* p0, unz_file_pos_s* p1);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int zipCloseFileInZip(void* p0);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int zipClose(void* p0, sbyte* p1);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static void* zipOpen(sbyte* p0, int p1);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int zipWriteInFileInZip(void* p0, void* p1, uint p2);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int zipOpenNewFileInZip(void* p0, sbyte* p1, zip_fileinfo* p2, void* p3, uint p4, void* p5, uint p6, sbyte* p7, int p8, int p9);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static void* unzOpen(sbyte* p0);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzClose(void* p0);

    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzGetFilePos(void* p0, unz_file_pos_s* p1);

    /// <summary>
    /// A zero result means the name was found and that entry is now the handle's current file.
    /// </summary>
    [DllImport(Zip), SuppressUnmanagedCodeSecurity()]
    public unsafe extern static int unzLocateFile(void* p0, sbyte* p1, int p2);
}
