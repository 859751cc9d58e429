/*
 * Seven instrument states numbered 0 to 6; the default zero value is Uninitialized.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EInstrumentState
    {
        Uninitialized = 0,
        InitializeInProgress = 1,
        Ready = 2,
        Busy = 3,
        Disconnected = 4,
        Defective = 5,
        Unconfigured = 6,
    }
}
