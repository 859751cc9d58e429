// The coclass interfaces, IReader3920, IReader3930, IReaderPowerMeterFtb, _IReaderEvents_Event and
// IEditorXml are part 004's declarations of the same server; the cable is the Results3930 one.
using Ralsanex.Selnerix.OltsConverters.Interop;
using Results3930 = Ralsanex.Selnerix.Results3930.Interop;

namespace OltsConvertersLib {
    /// <summary>
    /// The members below redeclare the inherited IEditorXml interface, so COM slot order follows
    /// declaration order. Keep the inherited members first and never reorder, insert or remove a
    /// member, or calls will reach the wrong native method. TypeLibType combines the Dual and
    /// Dispatchable flags, so callers may bind through the vtable or through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B75E248A-20EB-41A6-94F0-B6124EB222E8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEditorXml2 : IEditorXml {
        
        /// <summary>
        /// JobInformation is a bool on a dual interface, so COM interop marshals it as
        /// VARIANT_BOOL: true crosses as -1 and false as 0. The getter and setter share DispId 1 as
        /// a propget/propput pair. A late-bound caller reaches both through that one id, and the
        /// invoke kind chooses between reading and writing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        bool JobInformation {
            // InternalCall with no body means the runtime supplies the call and forwards it to the
            // COM object's slot, so no managed code runs here. The signature has no PreserveSig,
            // so a failure HRESULT from the native getter reaches the caller as an exception, not
            // as a return value.
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [In] on the setter value sends the bool to the native side only. For a value passed
            // by value this is already the default, so the attribute does not change how the call
            // behaves.
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CableInformation has the same propget/propput shape as JobInformation under DispId 2.
        /// Late-bound callers select it by that number, so the DispId has to keep matching the
        /// server's type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        bool CableInformation {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Thresholds uses DispId 3. As with the other bool switches, a value read back is whatever
        /// the native object holds now, which may differ from what this process last set if other
        /// code shares the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool Thresholds {
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FiberInformation takes DispId 4. The bool properties form a run of simple on/off
        /// switches, but they sit in the same slot sequence as the string properties further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        bool FiberInformation {
            [System.Runtime.InteropServices.DispId(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// OrlResults, DispId 5, is another VARIANT_BOOL switch. Getting it before any set returns
        /// the native object's initial value, and nothing here fixes what that value is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        bool OrlResults {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        bool FasTestResults {
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// LossResults is at DispId 7. Its getter and setter occupy two consecutive vtable slots,
        /// so each property in this interface takes two slots in declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        bool LossResults {
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        bool PowerResults {
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ReportName is marshaled as a BSTR in both directions. On get, the runtime copies the
        /// returned BSTR into a managed string and frees the native copy, and a null BSTR arrives
        /// as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        string ReportName {
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter allocates a temporary BSTR for the call and frees it afterwards. By COM
            // convention for [in] strings, the native side must copy the text if it keeps it, and
            // a null managed string is sent as a null BSTR.
            [System.Runtime.InteropServices.DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The path is relative, and nothing here fixes what it is relative to. Test with
        /// the location the exported report will be written to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        string LogoRelativePathAndFileName {
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The path is passed as an ordinary BSTR, with no checking or normalising on the
            // managed side. Separators, rooting and existence are left entirely to the native
            // object.
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// LegalCopyright uses the same BSTR marshaling as ReportName under DispId 11. Its getter
        /// returns a fresh managed string on each call, so two reads give equal but separate string
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        string LegalCopyright {
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SystemInformation is a bool placed between string properties. Slots follow declaration
        /// order, not type or DispId grouping, so moving it next to the other bools would shift
        /// every slot after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        bool SystemInformation {
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Logo, DispId 13, and LogoRelativePathAndFileName, DispId 10, are separate properties.
        /// Nothing in this interface ties the bool to the path, so setting one does not set the
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        bool Logo {
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// StyleSheetRelativePathAndFileName is a BSTR property with the same marshaling as the
        /// logo path. Any relative-path resolution happens on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        string StyleSheetRelativePathAndFileName {
            [System.Runtime.InteropServices.DispId(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FiberComment and Reference, the last two entries, hold DispIds 15 and 16. Their slots
        /// sit at the end of the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        bool FiberComment {
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        bool Reference {
            [System.Runtime.InteropServices.DispId(16)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(16)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// IReader is the shared two-method reader contract: Convert starts work and Read hands back a
    /// Results3930 cable. Every reader class in this namespace lists IReader, so code can drive any
    /// of them through an IReader reference obtained by a cast, which triggers QueryInterface with
    /// this Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EAC69450-CD78-4BC7-A422-E32D1B31D5AB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IReader {
        
        /// <summary>
        /// The bool flag crosses as VARIANT_BOOL and the method returns nothing. The caller learns
        /// of failure only through the exception raised from a failing HRESULT, and the flag is
        /// passed through unchanged with no meaning fixed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        /// <summary>
        /// Read returns an interface pointer through an out parameter. MarshalAs Interface makes
        /// the runtime wrap it in a runtime callable wrapper typed as Results3930.ICable, and a
        /// null pointer arrives as null. The wrapper holds a COM reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
    }
    
    /// <summary>
    /// IReader930 is a separate dual interface that does not derive from IReader. Its DispIds 1 to
    /// 3 overlap the editor's numbers without conflict, because each interface has its own dispatch
    /// table.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6591CFA1-1B47-467C-9663-45DBE134E5F8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IReader930 {
        
        /// <summary>
        /// parameters crosses as a BSTR on the way in only. Its format is not defined by anything
        /// here and is interpreted entirely by the native Connect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters);
        
        /// <summary>
        /// numberOfCable is out, so the caller need not initialise it, and only the native side
        /// writes it. If the call fails, the exception is thrown and the variable should not be
        /// trusted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadInfo(out int numberOfCable);
        
        /// <summary>
        /// CableKey is out, so nothing the caller holds is sent in. CableID and NumberOfFiber are
        /// ref, so the caller's current arrays, or null, go to the native side, and whatever it
        /// leaves comes back. That may be a different array object from the one passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber);
    }
    
    /// <summary>
    /// IReader930v2 extends IReader930 with Disconnect and has its own Guid. Casting an object to
    /// it performs QueryInterface with that Guid, and the cast throws InvalidCastException if the
    /// object does not answer it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B46AA146-5240-4186-8C16-763A1884DE6A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IReader930v2 : IReader930 {
        
        /// <summary>
        /// COM interop builds an interface's vtable only from the members it declares itself, so
        /// inherited managed members are not counted. The three base methods are repeated here with
        /// new so they fill the first slots, as in the native derived interface, ahead of
        /// Disconnect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters);
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ReadInfo(out int numberOfCable);
        
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber);
        
        /// <summary>
        /// Disconnect is the fourth own slot, after the three redeclared base methods. DispId 4
        /// gives late-bound callers the same method by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();
    }
    
    /// <summary>
    /// IReaderHhdt derives from IReader but adds no method. It only redeclares Convert and Read
    /// with the same DispIds, so its layout equals IReader's under a different Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("5ED0F290-BDEA-4EDE-A77E-CF7E238E9E88")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IReaderHhdt : IReader {
        
        /// <summary>
        /// As in IReader930v2, the redeclaration with new is what gives this interface its own
        /// Convert and Read slots. Without it, IReaderHhdt would have an empty vtable in interop
        /// and calls through it would not reach these methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
    }
    
    /// <summary>
    /// Constructing this ComImport class with new makes the runtime create the COM object by this
    /// class Guid, so the server must be registered, otherwise construction throws a COMException.
    /// ClassInterfaceType.None means no class interface exists, and members are reached through the
    /// listed interfaces. The ComSourceInterfaces string is a double-null-terminated list naming
    /// _IReaderEvents as the event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("98F7E30B-6DC8-4554-AEFA-E4168900B254")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("OltsConvertersLib._IReaderEvents\0\0")]
    public class Reader3920Class : IReader, Reader3920, _IReaderEvents_Event, IReader3920 {
        
        /// <summary>
        /// The extern members of a ComImport class have no managed bodies. Calls are forwarded to
        /// the COM object through the interface each member implements, so the order of members in
        /// the class does not set any slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        /// <summary>
        /// Read implicitly implements IReader.Read. The returned wrapper follows the ownership rule
        /// described on the interface method: the caller's reference lasts until collection or an
        /// explicit release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
        
        /// <summary>
        /// The members of part 004's IReader and _IReaderEvents_Event, which the coclass interface
        /// brings in. The events take part 004's delegates.
        /// </summary>
        public virtual extern string FileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The FileName setter passes a temporary BSTR that is freed after the call. A null
            // string is sent as a null BSTR, and how the native side treats that is not fixed
            // here.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The Editor setter passes an interface pointer for the assigned object. If that object is
        /// itself a COM wrapper, its underlying native pointer goes across; a managed object is
        /// exposed through a COM callable wrapper.
        /// </summary>
        public virtual extern IEditor Editor {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DataCable uses the same Results3930.ICable type as Read's out parameter. Results from
        /// either can therefore be handed to Results3930 code without conversion.
        /// </summary>
        public virtual extern Results3930.ICable DataCable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The event uses the delegate type from the imported namespace, not the delegate of the
        /// same name declared near the end of this namespace. A lambda or method group taking one
        /// int converts to either, but a variable already typed as the local delegate will not.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        /// <summary>
        /// ConnectionCompleted's add and remove accessors are runtime-supplied like every other
        /// member here. Subscription goes through the event interface the class implements, not
        /// through code in this class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }
    
    /// <summary>
    /// Reader3930Class has the same shape as Reader3920Class and the same IReader members and
    /// events. Only the class Guid and the coclass and extra interfaces, Reader3930 and
    /// IReader3930, differ, so new creates a different native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B20A7641-E81A-40CE-82CF-44BA3D572A15")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("OltsConvertersLib._IReaderEvents\0\0")]
    public class Reader3930Class : IReader, Reader3930, _IReaderEvents_Event, IReader3930 {
        
        /// <summary>
        /// This Convert carries DispId 150, the same as IReader.Convert. Late-bound callers
        /// therefore find it by the same number on every reader class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
        
        public virtual extern string FileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern IEditor Editor {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern Results3930.ICable DataCable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }
    
    /// <summary>
    /// Reader930Class adds IReader930v2 to the IReader surface, so one object offers Convert and
    /// Read as well as Connect, ReadInfo, ReadCableInfo and Disconnect. Each set is reached through
    /// its own interface on the same COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B0A921DD-E28D-4C93-BC01-5261D6A4B30D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("OltsConvertersLib._IReaderEvents\0\0")]
    public class Reader930Class : IReader, Reader930, _IReaderEvents_Event, IReader930v2 {
        
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
        
        public virtual extern string FileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern IEditor Editor {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern Results3930.ICable DataCable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
        
        /// <summary>
        /// Connect has no DispId of its own here. It implicitly implements both IReader930.Connect
        /// and IReader930v2.Connect, which declare DispId 1, so late-bound callers use that id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters);
        
        /// <summary>
        /// ReadInfo's out count behaves as on IReader930: nothing is sent in, and the native side
        /// writes the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadInfo(out int numberOfCable);
        
        /// <summary>
        /// The out and ref split matches the interface: the caller's CableKey is not sent, while
        /// CableID and NumberOfFiber travel in and back and may return as different array objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber);
        
        /// <summary>
        /// Disconnect exists only on IReader930v2. A reference typed as IReader930 cannot call it
        /// without first casting to the v2 interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
    }
    
    /// <summary>
    /// ReaderHhdtClass lists IReaderHhdt first and also lists IReader. The public Convert and Read
    /// implement IReaderHhdt, while the explicit members at the end implement IReader.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D70DD868-9214-45F6-8198-D44D03D24C69")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("OltsConvertersLib._IReaderEvents\0\0")]
    public class ReaderHhdtClass : IReaderHhdt, ReaderHhdt, _IReaderEvents_Event, IReader {
        
        /// <summary>
        /// A call through the class or through an IReaderHhdt reference lands on this member and
        /// reaches the object's IReaderHhdt interface. IReader references use the explicit member
        /// further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
        
        public virtual extern string FileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern IEditor Editor {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern Results3930.ICable DataCable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
        
        /// <summary>
        /// Explicit implementation takes precedence over the public Convert for IReader. A call
        /// made through an IReader reference comes here and goes to the object's IReader interface,
        /// not IReaderHhdt's, while both still carry DispId 150 on their own interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IReader.Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        /// <summary>
        /// Explicit IReader.Read follows the same split as Convert: IReader callers reach the
        /// object's IReader slot, and class or IReaderHhdt callers reach the public Read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IReader.Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
    }
    
    /// <summary>
    /// ReaderPowerMeterFtbClass repeats the IReader and event surface under its own class Guid, and
    /// adds the coclass interfaces ReaderPowerMeterFtb and IReaderPowerMeterFtb.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("171AA165-E8CE-48DF-8D83-ED2544D7D8F2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("OltsConvertersLib._IReaderEvents\0\0")]
    public class ReaderPowerMeterFtbClass : IReader, ReaderPowerMeterFtb, _IReaderEvents_Event, IReaderPowerMeterFtb {
        
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.In()] bool bIsAsynchronous);
        
        [System.Runtime.InteropServices.DispId(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Results3930.ICable ppICable);
        
        public virtual extern string FileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern IEditor Editor {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        public virtual extern Results3930.ICable DataCable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. The native side raises events by DispId
    /// only, so DispIds 1 and 2 must stay fixed, while the method order here does not matter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("CA5DAA25-8E37-44EF-BDD1-D219E0273848")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IReaderEvents {
        
        /// <summary>
        /// lResult is an int passed by value. Its values are not defined here, so handlers should
        /// not assume that zero or any other number means success. Without [In], a by-value int
        /// behaves the same as the [In] parameter of ConnectionCompleted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertionCompleted(int lResult);
        
        /// <summary>
        /// DispId 2 is the only thing that routes this callback. Swapping the numbers of the two
        /// methods would deliver connection results to conversion handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConnectionCompleted([System.Runtime.InteropServices.In()] int lResult);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of any exported COM type information. Its single
    /// int parameter matches the DispId 1 callback, so a handler receives lResult unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IReaderEvents_ConvertionCompletedEventHandler(int lResult);
    
    /// <summary>
    /// [In] on a by-value int matches the ConnectionCompleted method above. It adds no marshaling
    /// difference, since an int passed by value only flows in.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IReaderEvents_ConnectionCompletedEventHandler([System.Runtime.InteropServices.In()] int lResult);
    
    /// <summary>
    /// The enum has no Flags attribute, so ToString on a combined value prints a number. For
    /// example, ESECTION_JOB_INFO | ESECTION_THRESHOLD is 2 | 8 = 10, which prints as "10", not as
    /// the two names.
    /// </summary>
    public enum __MIDL___MIDL_itf_OltsConverters_0000_0001 {
        
        /// <summary>
        /// The five section values 1, 2, 4, 8 and 16 each use a separate bit, so any combination
        /// can be tested bit by bit. For example, (value &amp; ESECTION_THRESHOLD) != 0 is true for
        /// 10 and false for 5.
        /// </summary>
        ESECTION_RESULT = 1,
        
        ESECTION_JOB_INFO = 2,
        
        ESECTION_CABLE_INFO = 4,
        
        ESECTION_THRESHOLD = 8,
        
        ESECTION_FIBER_INFO = 16,
        
        /// <summary>
        /// ESECTION_ALL equals 1 | 2 | 4 | 8 | 16 = 31. Adding a sixth section bit would leave ALL
        /// unchanged unless it is raised to match.
        /// </summary>
        ESECTION_ALL = 31,
        
        /// <summary>
        /// ESECTION_REPORT_MULTI and ESECTION_REPORT_MONO are negative and one apart. No OR of the
        /// five section values, which always lies between 0 and 31, can equal either of them.
        /// </summary>
        ESECTION_REPORT_MULTI = -65535,
        
        ESECTION_REPORT_MONO = -65534,
    }
}
