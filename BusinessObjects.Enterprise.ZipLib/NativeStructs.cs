/*
 * Managed mirrors of minizip's position, entry-info and date structs for exchange with native
 * code. Field order and widths must match the C declarations exactly, and Sequential layout keeps
 * that order with the same padding C adds.
 */
using System.Runtime.InteropServices;

// minizip's structs as laid out by C on 64-bit Linux, where uLong is 8 bytes and uInt 4.

[StructLayout(LayoutKind.Sequential)]
internal struct unz_file_pos_s
{
    public ulong pos_in_zip_directory;
    public ulong num_of_file;
}

[StructLayout(LayoutKind.Sequential)]
internal struct tm_unz_s
{
    public uint tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year;
}

[StructLayout(LayoutKind.Sequential)]
internal struct unz_file_info_s
{
    public ulong version;
    public ulong version_needed;
    public ulong flag;
    public ulong compression_method;
    public ulong dosDate;
    public ulong crc;
    public ulong compressed_size;
    public ulong uncompressed_size;
    public ulong size_filename;
    public ulong size_file_extra;
    public ulong size_file_comment;
    public ulong disk_num_start;
    public ulong internal_fa;
    public ulong external_fa;
    /// <summary>
    /// Follows fourteen 8-byte fields, so it starts at offset 112 and the whole struct spans 136
    /// bytes.
    /// </summary>
    public tm_unz_s tmu_date;
}

[StructLayout(LayoutKind.Sequential)]
internal struct tm_zip_s
{
    public uint tm_sec, tm_min, tm_hour, tm_mday, tm_mon, tm_year;
}

[StructLayout(LayoutKind.Sequential)]
internal struct zip_fileinfo
{
    public tm_zip_s tmz_date;
    public ulong dosDate;
    public ulong internal_fa;
    public ulong external_fa;
}
