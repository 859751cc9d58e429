namespace Ralsanex.Cd.CdInstrument.Interop {
    
    /// <summary>
    /// Coclass interfaces: each carries the IID of its class's default interface, and "new" on it
    /// creates the class named in CoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("998085C8-53B2-4254-B6FC-E3919DB77D3A")]
    [System.Runtime.InteropServices.CoClass(typeof(InstrumentClass))]
    public interface Instrument : IInstrument, _IInstrumentEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("673DF2C0-5150-447b-8B71-7F66087577C1")]
    [System.Runtime.InteropServices.CoClass(typeof(InspectionClass))]
    public interface Inspection : IInspection {
    }
}
