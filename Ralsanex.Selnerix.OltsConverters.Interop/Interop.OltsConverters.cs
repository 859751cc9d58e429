#pragma warning disable 1591

namespace Ralsanex.Selnerix.OltsConverters.Interop {
    
    
    /// <summary>
    /// Classe Reader3920Class
    ///Creates a 3920 instance that implements the Reader product.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("98F7E30B-6DC8-4554-AEFA-E4168900B254")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(Reader3920Class))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents_Event), typeof(_IReaderEvents_EventProvider))]
    public interface Reader3920 : IReader, _IReaderEvents_Event, IReader3920 {
    }
    
    /// <summary>
    /// The reader calls back on this source interface. Because the interface is IDispatch-only,
    /// each callback arrives through IDispatch::Invoke and is matched by DispId, not by vtable
    /// position, so DispIds 1 and 2 must agree with the object that raises them. The Guid is the
    /// interface id looked up when a sink is advised. All five reader classes name this type in
    /// their ComSourceInterfaces string, so they share one event contract.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("CA5DAA25-8E37-44EF-BDD1-D219E0273848")]
    public interface _IReaderEvents {
        
        /// <summary>
        /// The name must keep the spelling ConvertionCompleted, because the event provider and the
        /// Convert documentation refer to it. DispId 1 is the id the native side raises.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConvertionCompleted(int lResult) ;
        
        /// <summary>
        /// ConnectionCompleted takes DispId 2. lResult is an int passed by value. Nothing in these
        /// declarations gives it a range or says which values mean success, so a handler receives
        /// whatever status the COM object sends. The In attribute only restates the direction,
        /// since a by-value int can only flow in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void ConnectionCompleted([global::System.Runtime.InteropServices.InAttribute()] int lResult) ;
    }
    
    /// <summary>
    /// Delegate type behind the ConvertionCompleted event. Its one int parameter matches the DispId
    /// 1 callback, so the lResult that the COM object passes reaches every subscribed handler
    /// unchanged. ComVisible(false) keeps the delegate out of any type library exported from this
    /// assembly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IReaderEvents_ConvertionCompletedEventHandler(int lResult) ;
    
    /// <summary>
    /// Delegate for ConnectionCompleted, shaped like the DispId 2 callback. It carries the same In
    /// attribute as the interface method, so the two signatures stay identical.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IReaderEvents_ConnectionCompletedEventHandler([global::System.Runtime.InteropServices.InAttribute()] int lResult) ;
    
    /// <summary>
    /// The managed events of _IReaderEvents. A handler added to a reader reaches the event provider,
    /// which advises a sink on the reader's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents), typeof(_IReaderEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IReaderEvents_Event {
        
        /// <summary>
        /// A handler gets the lResult that arrived with DispId 1. Both += and -= on a reader go to
        /// that reader class's extern event accessors, so no delegate field in this file holds the
        /// handler list.
        /// </summary>
        event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;
        
        /// <summary>
        /// Every reader class declares this event, so ConnectionCompleted can be subscribed on any
        /// reader, including readers with no Connect method; of the reader classes, only
        /// Reader930Class exposes Connect.
        /// </summary>
        event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }
    
    /// <summary>
    /// Classe Reader3930Class
    ///Creates a 3930 instance that implements the Reader product.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("B20A7641-E81A-40CE-82CF-44BA3D572A15")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(Reader3930Class))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents_Event), typeof(_IReaderEvents_EventProvider))]
    public interface Reader3930 : IReader, _IReaderEvents_Event, IReader3930 {
    }
    
    /// <summary>
    /// Classe ReaderHhdtClass
    ///Creates a HHDT instance that implements the Reader product.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("D70DD868-9214-45F6-8198-D44D03D24C69")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ReaderHhdtClass))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents_Event), typeof(_IReaderEvents_EventProvider))]
    public interface ReaderHhdt : IReaderHhdt, _IReaderEvents_Event, IReader {
    }
    
    /// <summary>
    /// Classe Reader930Class
    ///Creates a 930 instance that implements the Reader product.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("B0A921DD-E28D-4C93-BC01-5261D6A4B30D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(Reader930Class))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents_Event), typeof(_IReaderEvents_EventProvider))]
    public interface Reader930 : IReader, _IReaderEvents_Event, IReader930v2, IReader930 {
    }
    
    /// <summary>
    /// Classe ReaderPowerMeterFtbClass
    ///Creates a PowerMeterFtb instance that implements the Reader product.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("171AA165-E8CE-48DF-8D83-ED2544D7D8F2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ReaderPowerMeterFtbClass))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReaderEvents_Event), typeof(_IReaderEvents_EventProvider))]
    public interface ReaderPowerMeterFtb : IReader, _IReaderEvents_Event, IReaderPowerMeterFtb {
    }
    
    /// <summary>
    /// Interface IReader3920Interface
    /// Interface du Reader pour les fichiers .dbf de versions inférieures à 3.9.25.xxx
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IReader3920 : IReader {
        
        /// <summary>
        ///Convert Method
        ///Converts DBF/DBO file to xml format file.  This completes the conversion process.  If the source file is
        ///successfully converted, then the event ConvertionCompleted is fired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);
        
        /// <summary>
        ///Read Method
        ///Reads the OLTS Microbase file and produces a corresponding Cable.  This completes the conversion process.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.ComAliasNameAttribute("Ralsanex.Selnerix.Results3930.Interop.ICable")] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable) ;
    }
    
    /// <summary>
    /// Interface IReader3930Interface
    /// Interface du Reader pour les fichiers .dbf de versions 3.9.25.xxx et supérieures
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IReader3930 : IReader {
        
        /// <summary>
        ///Convert Method
        ///Converts DBF/DBO file to xml format file.  This completes the conversion process.  If the source file is
        ///successfully converted, then the event ConvertionCompleted is fired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);
        
        /// <summary>
        ///Read Method
        ///Reads the OLTS Microbase file and produces a corresponding Cable.  This completes the conversion process.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.ComAliasNameAttribute("Ralsanex.Selnerix.Results3930.Interop.ICable")] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable) ;
    }
    
    /// <summary>
    /// Interface IReader
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("EAC69450-CD78-4BC7-A422-E32D1B31D5AB")]
    public interface IReader {
        
        /// <summary>
        ///Convert Method
        ///Converts DBF/DBO file to xml format file.  This completes the conversion process.  If the source file is
        ///successfully converted, then the event ConvertionCompleted is fired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);
        
        /// <summary>
        ///Read Method
        ///Reads the OLTS Microbase file and produces a corresponding Cable.  This completes the conversion process.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.OutAttribute()] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable) ;
        
        /// <summary>
        ///FileName Property: the source file that Read reads.
        /// </summary>
        string FileName {
            // IReader is dual and ComImport, so early-bound calls go by vtable slot. Counting from
            // zero, the seven IUnknown and IDispatch slots come first, then Convert at 7 and Read
            // at 8. FileName get and set follow at 9 and 10, Editor at 11 and 12, and DataCable at
            // 13 and 14. Moving or inserting any member shifts every later slot and sends calls to
            // the wrong native method. The marshaler turns the BSTR returned here into a string
            // and frees it.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On set, the string is copied into a new BSTR for the duration of the call and
            // released afterwards; a null string goes across as a null BSTR.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///Editor Property: the editor that Convert writes the output file with.
        /// </summary>
        IEditor Editor {
            // Editor travels as a COM interface pointer. The getter's pointer is wrapped in a
            // runtime callable wrapper, so IEditor members called on the result reach the editor
            // object the reader holds.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter hands the caller's IEditor to the reader as an interface pointer. Convert
            // writes through this editor, so assign it before calling Convert.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///DataCable Property: the cable that Convert converts.
        /// </summary>
        global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            // DataCable uses the same ICable type from the Results3930 interop that Read returns
            // through ppICable, so a cable obtained from Read can be assigned here without any
            // conversion.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Like Editor, the cable goes in as an interface pointer marked In, so the reader
            // receives a pointer to the caller's cable object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// Interface IReader930
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("6591CFA1-1B47-467C-9663-45DBE134E5F8")]
    public interface IReader930 {
        
        /// <summary>
        /// IReader930 is a separate dual ComImport interface that does not derive from IReader. On
        /// the 930 reader, Convert and Read therefore come through IReader, while these calls come
        /// through this interface. Its slots after IDispatch are Connect at 7, ReadInfo at 8 and
        /// ReadCableInfo at 9, and DispIds 1 to 3 serve late-bound callers. The parameters string
        /// goes over as a BSTR, and these declarations give no format for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Connect([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters) ;
        
        /// <summary>
        /// numberOfCable is out only: the caller's variable is overwritten on return, and its
        /// earlier value is never sent. A failing HRESULT becomes an exception, so in that case the
        /// variable is not assigned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void ReadInfo(out int numberOfCable) ;
        
        /// <summary>
        /// CableKey is out, so the native side supplies that array and the caller's value is
        /// ignored. CableID and NumberOfFiber are ref, so the caller's arrays go in, and whatever
        /// the native side leaves in those parameters comes back; this can be a different array
        /// from the one passed. Because the type is System.Array, element type and rank are only
        /// known at run time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber) ;
    }

    /// <summary>
    /// Interface IReader930v2
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("B46AA146-5240-4186-8C16-763A1884DE6A")]
    public interface IReader930v2 : IReader930 {

        /// <summary>
        /// IReader930v2 repeats Connect, ReadInfo and ReadCableInfo with new because a ComImport
        /// interface's vtable holds only the members it declares itself. Without these copies,
        /// Disconnect would take slot 7, Connect's slot, and a call to it would land there. The
        /// order, DispIds and signatures must stay identical to IReader930, which leaves Disconnect
        /// at slot 10.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        new void Connect([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters);

        /// <summary>
        /// Same DispId 2 as IReader930.ReadInfo, so a late-bound call by id reaches the matching
        /// method through either interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        new void ReadInfo(out int numberOfCable);

        /// <summary>
        /// Third repeated slot. Its out and ref directions must match IReader930.ReadCableInfo
        /// exactly, because Reader930Class implements both declarations with one extern method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        new void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber);

        /// <summary>
        ///Disconnect Method
        ///Disconnect file
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Disconnect() ;
    }

    /// <summary>
    /// Interface IReaderHhdt
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("5ED0F290-BDEA-4EDE-A77E-CF7E238E9E88")]
    public interface IReaderHhdt : IReader {
        
        /// <summary>
        ///Convert Method
        ///Converts DBF/DBO file to xml format file.  This completes the conversion process.  If the source file is
        ///successfully converted, then the event ConvertionCompleted is fired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        new void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);
        
        /// <summary>
        ///Read Method
        ///Reads the OLTS Microbase file and produces a corresponding Cable.  This completes the conversion process.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        new void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.OutAttribute()] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable) ;
    }
    
    /// <summary>
    /// Interface IEditor: writes the output file that a reader's Convert produces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IEditor {
        
        /// <summary>
        ///Directory Property: the folder of the output file, ending with a separator.
        /// </summary>
        string Directory {
            // IEditor has no ComImport or Guid, unlike IReader, so it is an ordinary managed
            // interface that carries COM marshaling attributes. Going by the Directory and
            // FileName summaries, the output path is Directory followed directly by FileName: a
            // Directory of C:\out\ and a FileName of cable.xml give C:\out\cable.xml.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter only carries the string, so nothing at this layer adds or checks the
            // trailing separator; the caller must supply it.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///FileName Property: the name of the output file in Directory.
        /// </summary>
        string FileName {
            // Uses the same BSTR marshaling as Directory, so the same rules apply for copying and
            // for null.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Interface IEditorXml
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IEditorXml {
    }
    
    /// <summary>
    /// Interface IUnitUse: the units an editor writes lengths and powers in.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IUnitUse {
        
        /// <summary>
        /// LengthUnit and PowerUnit are plain ints, and no enum in this file is tied to them. Any
        /// value therefore passes through the managed layer, and only the object behind the
        /// interface decides which values it accepts.
        /// </summary>
        int LengthUnit {
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Same arrangement as LengthUnit. The accessors carry no marshaling attribute because an
        /// int needs none.
        /// </summary>
        int PowerUnit {
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Interface IOemInfo: the OEM an editor writes for, one of the OemId values.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IOemInfo {
        
        /// <summary>
        /// The property is an int while the OemId values are an enum, so callers cast:
        /// (int)OemId.Generic gives 0. Nothing here stops an int outside the enum's members from
        /// being set.
        /// </summary>
        int OemId {
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Interface IEditorXml2 is an interface that allows to customize a "Selnerix" xml filter.
    /// Warning: if you use this interface, the parameters must be correctly initialized for your "Selnerix" xml filter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), global::System.Runtime.InteropServices.GuidAttribute("B75E248A-20EB-41A6-94F0-B6124EB222E8")]
    public interface IEditorXml2 : IEditorXml {
        
        /// <summary>
        ///JobInformation Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        bool JobInformation {
            // IEditorXml2 is dual and ComImport, and its base IEditorXml declares nothing. Its
            // vtable after the seven IUnknown and IDispatch slots is therefore exactly these
            // sixteen properties, each getter before its setter. Counting from zero, the property
            // with DispId n has its getter at slot 5 + 2n and its setter at 6 + 2n, so
            // JobInformation has get at 7 and set at 8. Repeating the DispId on each accessor lets
            // a late-bound get or put with id 1 reach this property.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            // In these interop signatures a bool crosses COM as VARIANT_BOOL by default, so true
            // is sent as -1 and false as 0, and any nonzero value coming back reads as true.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///CableInformation Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        bool CableInformation {
            // CableInformation has DispId 2, so by the slot rule its getter sits at 9 and its
            // setter at 10.
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///Thresholds Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Thresholds {
            // Thresholds has DispId 3: getter at slot 11, setter at slot 12.
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///FiberInformation Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        bool FiberInformation {
            // FiberInformation has DispId 4: slots 13 and 14.
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///OrlResults Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        bool OrlResults {
            // OrlResults has DispId 5: slots 15 and 16.
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///FasTestResults Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        bool FasTestResults {
            // FasTestResults has DispId 6: slots 17 and 18.
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///LossResults Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        bool LossResults {
            // LossResults has DispId 7: slots 19 and 20.
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///PowerResults Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        bool PowerResults {
            // PowerResults has DispId 8: slots 21 and 22. It is the last of the eight consecutive
            // section switches.
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///ReportName Property: Writes a specific report name in the .xml file.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        string ReportName {
            // ReportName has DispId 9: slots 23 and 24. The marshaler copies the returned BSTR
            // into a string and frees it.
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The error that the summary describes for a set after Convert comes back as a failing
            // HRESULT. These members are not PreserveSig, so the runtime raises it as an
            // exception, a COMException or a mapped exception type, at this assignment.
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///LogoRelativePathAndFileName Property: Writes a specific logo path and filename in the .xml file.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        string LogoRelativePathAndFileName {
            // LogoRelativePathAndFileName has DispId 10: slots 25 and 26.
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting this after Convert takes the same exception path as ReportName.
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///LegalCopyright Property: Writes a legal copyright for the xml file.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        string LegalCopyright {
            // LegalCopyright has DispId 11: slots 27 and 28.
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///SystemInformation Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        bool SystemInformation {
            // SystemInformation has DispId 12: slots 29 and 30. It is a bool switch like
            // JobInformation, but it is declared after the string properties, so its slots come
            // after theirs.
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///Logo Property: Writes this section in the .xml file if the value is true.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        bool Logo {
            // Logo has DispId 13: slots 31 and 32. It is a bool like the section switches, yet its
            // summary ties it to the before-Convert rule of the string properties.
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///StyleSheetRelativePathAndFileName Property: Writes this section in the .xml file if the value is true.
        ///Can be changed at runtime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        string StyleSheetRelativePathAndFileName {
            // StyleSheetRelativePathAndFileName has DispId 14: slots 33 and 34. MarshalAs and In
            // are the short spellings of MarshalAsAttribute and InAttribute, so its marshaling
            // matches the other string properties.
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///FiberComment Property: Customize a Fiber Comment Label.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        bool FiberComment {
            // FiberComment has DispId 15: slots 35 and 36. It is typed bool like the section
            // switches, not string like ReportName.
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///Reference Property: Customize a reference Label.
        ///Can be changed only before the call to Convert. Otherwise it returns an error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        bool Reference {
            // Reference has DispId 16 and is the last property: getter at slot 37, setter at slot
            // 38. A property appended after it would take slots 39 and 40.
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    /// <summary>
    /// Interface IReaderPowerMeterFtb
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IReaderPowerMeterFtb : IReader {
        
        /// <summary>
        ///Convert Method
        ///Converts Ftb file to xml format file.  This completes the conversion process.  If the source file is
        ///successfully converted, then the event ConvertionCompleted is fired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        new void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);
        
        /// <summary>
        ///Read Method
        ///Reads the Ftb file and produces a corresponding Cable.  This completes the conversion process.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        new void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.ComAliasNameAttribute("Ralsanex.Selnerix.Results3930.Interop.ICable")] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable) ;
    }

    /// <summary>
    /// new Reader3920Class() asks COM to create the object whose CLSID is this Guid, the same Guid
    /// as the Reader3920 interface, and the runtime callable wrapper forwards each extern member to
    /// that object. ComSourceInterfaces takes type names separated by \0 and ended by a double \0.
    /// Here it names only _IReaderEvents, which is what lets the events below be hooked to the
    /// object's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("98F7E30B-6DC8-4554-AEFA-E4168900B254")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents\0\0")]
    public class Reader3920Class : IReader, Reader3920, _IReaderEvents_Event, IReader3920 {

        /// <summary>
        /// An extern method with InternalCall has no managed body; the runtime routes the call into
        /// the COM object. Because it is public, this one method implements Convert for IReader,
        /// Reader3920 and IReader3920 at once: C# binds one public member to every interface member
        /// with a matching signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        /// <summary>
        /// out already implies Out, so no attribute is needed. On success ppICable holds a wrapper
        /// around the reader's cable, and a failing HRESULT throws instead of returning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);

        /// <summary>
        /// The properties and events are reached through the COM object like Convert and Read; no
        /// DispId is declared for them.
        /// </summary>
        public virtual extern string FileName {
            // The property is extern and has no body, so each accessor carries its own
            // InternalCall MethodImpl and repeats the marshaling attributes of IReader's matching
            // accessor.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Editor follows the same pattern: each accessor is InternalCall and marshals the IEditor
        /// as an interface pointer, as IReader declares.
        /// </summary>
        public virtual extern IEditor Editor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// DataCable mirrors IReader accessor by accessor, and the ICable passes as an interface
        /// pointer both ways.
        /// </summary>
        public virtual extern global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The method: target applies MethodImpl to the add and remove accessors that the compiler
        /// generates for this extern event. As a result, += and -= run through the runtime and the
        /// ComSourceInterfaces entry, not through a managed delegate field.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;

        /// <summary>
        /// Reader3920Class declares ConnectionCompleted like every reader, even though the class
        /// has no Connect method.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }

    /// <summary>
    /// Same shape as Reader3920Class; only the Guid and the IReader3930 interface differ. The Guid
    /// alone decides which COM class new Reader3930Class() creates, so a copied block needs its own
    /// Guid.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B20A7641-E81A-40CE-82CF-44BA3D572A15")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents\0\0")]
    public class Reader3930Class : IReader, Reader3930, _IReaderEvents_Event, IReader3930 {

        /// <summary>
        /// Like Reader3920Class.Convert, this one public method serves IReader, Reader3930 and
        /// IReader3930 together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        /// <summary>
        /// Read binds the same way across the three interfaces, with ppICable marshaled as an
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);

        /// <summary>
        /// FileName, Editor and DataCable repeat IReader's accessors, with InternalCall on each get
        /// and set.
        /// </summary>
        public virtual extern string FileName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        public virtual extern IEditor Editor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        public virtual extern global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Both events run through extern accessors, as on the other readers.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }

    /// <summary>
    /// Reader930Class lists IReader930v2 and, through Reader930, IReader930 as well. Besides the
    /// IReader members, it therefore carries the four connection methods at the end of the class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("B0A921DD-E28D-4C93-BC01-5261D6A4B30D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Reader930Class : IReader, Reader930, _IReaderEvents_Event, IReader930v2 {

        /// <summary>
        /// Convert and Read keep IReader's DispIds 150 and 151. These do not clash with DispIds 1
        /// to 4 on Connect and the others, because each interface has its own DispId space.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);

        public virtual extern string FileName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        public virtual extern IEditor Editor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        public virtual extern global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;

        /// <summary>
        /// Connect has no DispId on the class. This single method implements both
        /// IReader930.Connect and IReader930v2.Connect, and a call through either interface
        /// reference uses that interface's own slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string parameters);

        /// <summary>
        /// ReadInfo serves both interfaces the same way, and the cable count arrives through the
        /// out int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadInfo(out int numberOfCable);

        /// <summary>
        /// One method for both interface declarations. Its out and ref directions match them
        /// exactly, which C# requires for the implementation to bind.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadCableInfo(out System.Array CableKey, ref System.Array CableID, ref System.Array NumberOfFiber);

        /// <summary>
        /// Disconnect implements only IReader930v2, since IReader930 has no such member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
    }

    /// <summary>
    /// ReaderHhdtClass lists IReaderHhdt first and implements IReader.Convert and IReader.Read
    /// explicitly at the end. The public Convert and Read therefore serve the class and
    /// IReaderHhdt, while a call through an IReader reference binds to the explicit pair.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D70DD868-9214-45F6-8198-D44D03D24C69")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents\0\0")]
    public class ReaderHhdtClass : IReaderHhdt, ReaderHhdt, _IReaderEvents_Event, IReader {

        /// <summary>
        /// Implements IReaderHhdt.Convert, which hides IReader.Convert with new, under the same
        /// DispId 150.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);

        public virtual extern string FileName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        public virtual extern IEditor Editor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        public virtual extern global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Same extern event accessors as the other readers, so subscribing works alike whichever
        /// reader type is used.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;

        /// <summary>
        /// Explicit implementation: it has no access modifier or DispId and can be reached only by
        /// casting the object to IReader.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IReader.Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        /// <summary>
        /// Explicit implementation for Read. Without it, the public Read above would also serve
        /// IReader.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IReader.Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);
    }

    /// <summary>
    /// Same shape as the 3920 and 3930 readers, with its own Guid. IReaderPowerMeterFtb redeclares
    /// Convert and Read with new, and the public extern members here implement those and IReader's
    /// together.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("171AA165-E8CE-48DF-8D83-ED2544D7D8F2")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Ralsanex.Selnerix.OltsConverters.Interop._IReaderEvents\0\0")]
    public class ReaderPowerMeterFtbClass : IReader, ReaderPowerMeterFtb, _IReaderEvents_Event, IReaderPowerMeterFtb {

        /// <summary>
        /// The same DispId 150 as on every reader, so late-bound Convert calls are written the same
        /// way for each reader type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.InAttribute()] bool bIsAsynchronous);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void Read([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Ralsanex.Selnerix.Results3930.Interop.ICable ppICable);

        public virtual extern string FileName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        public virtual extern IEditor Editor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        public virtual extern global::Ralsanex.Selnerix.Results3930.Interop.ICable DataCable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Event accessors identical to the other readers, so one handler method can be attached to
        /// any of them.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConvertionCompletedEventHandler ConvertionCompleted;

        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IReaderEvents_ConnectionCompletedEventHandler ConnectionCompleted;
    }

    /// <summary>
    /// Section values 1, 2, 4, 8 and 16 are single bits that can be combined with |. For example,
    /// ESECTION_JOB_INFO | ESECTION_THRESHOLD is 2 + 8 = 10, and (v &amp; 8) != 0 finds the
    /// threshold bit. The enum has no Flags attribute, so ToString on 10 prints "10", not member
    /// names.
    /// </summary>
    public enum __MIDL___MIDL_itf_OltsConverters_0000_0001 : int {
        ESECTION_RESULT = 1,
        ESECTION_JOB_INFO = 2,
        ESECTION_CABLE_INFO = 4,
        ESECTION_THRESHOLD = 8,
        ESECTION_FIBER_INFO = 16,
        /// <summary>
        /// ESECTION_ALL is 1 + 2 + 4 + 8 + 16 = 31, every single-bit member above. A new bit such
        /// as 32 would stay outside it unless this value is raised too.
        /// </summary>
        ESECTION_ALL = 31,
        /// <summary>
        /// The two report values are negative and are not single bits. In 32-bit two's complement,
        /// -65535 is 0xFFFF0001 and -65534 is 0xFFFF0002, so masking them with ESECTION_RESULT or
        /// ESECTION_JOB_INFO gives a nonzero result. Only a comparison for equality tells them
        /// apart from the section bits.
        /// </summary>
        ESECTION_REPORT_MULTI = -65535,
        ESECTION_REPORT_MONO = -65534,
    }
    
    /// <summary>
    /// OemId members have no explicit values, so Generic is 0 and the second member is 1.
    /// Reordering or inserting members changes the numbers passed through IOemInfo.OemId.
    /// </summary>
    public enum OemId : int {
        Generic,
        Norrazo,
    }
}
