/*
 * Storage item kinds numbered from one, so the default value zero names no member.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EDataStorageItemType
    {
        Data_Saved = 1,
        Data_Free = 2,
        Data_Total = 3,
        Data_NotAvailable = 4,
    }
}
