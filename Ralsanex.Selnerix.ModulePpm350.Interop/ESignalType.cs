/*
 * Four signal types numbered 0 to 3, with Signal_ONT as the zero default.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum ESignalType
    {
        Signal_ONT = 0,
        Signal_OLT = 1,
        Signal_Video = 2,
        Signal_Broadband = 3,
    }
}
