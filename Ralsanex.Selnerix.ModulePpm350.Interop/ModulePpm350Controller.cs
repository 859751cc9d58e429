namespace Ralsanex.Selnerix.ModulePpm350.Interop {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of ModulePpm350Controller Class: it carries the IID of the default
    /// interface IModulePpm350Controller, and "new ModulePpm350Controller()" creates
    /// ModulePpm350ControllerClass.
    /// </summary>
    [ComImport]
    [Guid("FCA86EC5-D816-478E-80F2-4F36027C3509")]
    [CoClass(typeof(ModulePpm350ControllerClass))]
    public interface ModulePpm350Controller : IModulePpm350Controller, _IModulePpm350ControllerEvents_Event {
    }
}
