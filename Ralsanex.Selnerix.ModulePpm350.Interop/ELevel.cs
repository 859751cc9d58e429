/*
 * Three levels numbered 0 to 2, with Level_Application as the zero default.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum ELevel
    {
        Level_Application = 0,
        Level_Calibration = 1,
        Level_Debug = 2,
    }
}
