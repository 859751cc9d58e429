/*
 * LED states running from off at zero through pass, warning and fail.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum ELedState
    {
        LED_Off = 0,
        LED_Pass = 1,
        LED_Warning = 2,
        LED_Fail = 3,
    }
}
