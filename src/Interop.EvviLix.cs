/*
 * Wraps a COM control so that managed code can call it, and defines two integer enums whose values
 * are exchanged with that control. BeldeTecClass declares no fields and no managed method bodies.
 * The runtime routes each extern member to the COM object, and the DispId on the member picks
 * which member the control runs. Any state that one call leaves for a later call therefore lives
 * inside the COM object, not in this class. Most members report their outcome through a bool
 * return; a few return a string, an int or a dispatch object instead. The CS0108 warning about
 * members hiding inherited ones with the same name is silenced here and restored after the last
 * enum, so the suppression covers exactly these declarations.
 */
#pragma warning disable CS0108
namespace EvviLix {
    
    
    /// <summary>
    /// The Guid is the class id that COM activates: new BeldeTecClass() asks COM for an instance
    /// registered under it, and a COMException follows if nothing is registered, so this value must
    /// not change. ClassInterfaceType.None exposes no class interface, so callers reach the object
    /// only through the listed interfaces. The type-library flags mark the class as creatable and
    /// as a control. ComSourceInterfaces names the event interface as a null-separated list that
    /// ends in a double null. This is how events raised by the control reach handlers attached
    /// through _DBeldeTecEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("367AD645-0381-4750-9B15-741067C2A118")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("EvviLix._DBeldeTecEvents\0\0")]
    public class BeldeTecClass : _DBeldeTec, BeldeTec, _DBeldeTecEvents_Event {
        
        /// <summary>
        /// Every extern member below carries this same pair of attributes. InternalCall makes the
        /// runtime supply the body, which forwards the call to the COM object, and PreserveSig
        /// keeps the declared signature as written. The DispId binds the call to the control's
        /// member. The ids run consecutively from 6 to 69 and must match the control's own
        /// numbering, because a shifted id would run a different member with these arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern bool IsExcelInstalled();
        
        /// <summary>
        /// The result is marshalled as an IDispatch pointer and arrives typed only as object, a
        /// runtime callable wrapper around whatever the control hands back. No typed interface for
        /// it is declared here, so its members are reached late-bound, for example through dynamic
        /// or Type.InvokeMember.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ActiveDocument();
        
        /// <summary>
        /// Uses the same IDispatch marshalling as ActiveDocument. The wrapper that comes back holds
        /// its own COM reference, and nothing in this class ties that reference's lifetime to the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetApplication();
        
        /// <summary>
        /// No arguments cross the boundary, and the outcome comes back only as this bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool CreateNew();
        
        /// <summary>
        /// FileName crosses as a BSTR and is required, so unlike the optional VARIANT parameters
        /// elsewhere it cannot be left out. A null managed string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool Open([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool Save();
        
        /// <summary>
        /// FilePath is required, and FileFormat is an optional VARIANT. When a C# caller omits
        /// FileFormat, the compiler passes Type.Missing for this COM method, and it reaches the
        /// control as a missing-argument VARIANT rather than as null. This lets the control tell an
        /// omitted argument from an empty one. A boxed value such as an int travels as the matching
        /// VARIANT type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern bool SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileFormat);
        
        /// <summary>
        /// SaveChanges is also a VARIANT. A bool passed here is boxed and sent as a VARIANT
        /// boolean, and omitting it sends the missing-argument marker described at SaveAs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern bool CloseDoc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SaveChanges);
        
        /// <summary>
        /// IsDirty and IsOpened take nothing and ask the control directly. No managed field caches
        /// either answer, so each call reflects the control's state at that moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern bool IsDirty();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern bool IsOpened();
        
        /// <summary>
        /// Filter is optional in both OpenFileDialog and SaveFileDialog. A string filter is boxed
        /// into a VARIANT string, and how the text is read is decided on the COM side. Like every
        /// call here, the method does not return until the control returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern bool OpenFileDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern bool SaveFileDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern bool PrintDialog();
        
        /// <summary>
        /// FromPage, ToPage and Copies are each optional and independent, so any of them can be
        /// left out by naming the others. For example, PrintOut(Copies: 2) sends two
        /// missing-argument VARIANTs followed by a VARIANT that holds the int 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern bool PrintOut([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Copies);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool PrintPreview();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern bool PrintPreviewExit();
        
        /// <summary>
        /// Name and Value both cross as required BSTRs. The managed side attaches no meaning to the
        /// pair, so which names are accepted is up to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool SetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// HttpInit, the HttpAddPost members and HttpPost share no argument such as a handle or
        /// request object. Whatever one call prepares for another must therefore be kept inside the
        /// COM object between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern bool HttpInit();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool HttpAddPostString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// LocalFilePath is required. NewFileName is optional, and omitting it sends the
        /// missing-argument marker, not an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool HttpAddPostFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewFileName);
        
        /// <summary>
        /// Unlike HttpAddPostFile, this member takes no path at all, only the optional NewFileName.
        /// Whatever it adds must come from state the control already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern bool HttpAddPostOpenedFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewFileName);
        
        /// <summary>
        /// WebUrl is required, and WebUsername and WebPassword are optional VARIANTs. HttpPost(url)
        /// sends the URL plus two missing-argument markers, while HttpPost(url, WebPassword: p)
        /// leaves only the user name missing. The same three-argument shape recurs in
        /// HttpOpenFileFromStream, HttpDownloadFileToTempDir and FtpConnect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern bool HttpPost([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WebUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebPassword);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern bool HttpOpenFileFromStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WebUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebPassword);
        
        /// <summary>
        /// Returns a string marshalled from a BSTR instead of a success flag. A null BSTR comes
        /// back as a null string, so check for null before using the result as a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string HttpDownloadFileToTempDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WebUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebPassword);
        
        /// <summary>
        /// Uses the same shape as HttpPost: a required URL, then an optional user name and an
        /// optional password. No connection handle is returned, so FtpDownloadFile, FtpUploadFile
        /// and FtpDisConnect work on whatever the COM object keeps between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern bool FtpConnect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WebUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object WebPassword);
        
        /// <summary>
        /// Both paths are required BSTRs. Note the order: the remote file comes first and the local
        /// file second, which is the reverse of FtpUploadFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern bool FtpDownloadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RemoteFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalFile);
        
        /// <summary>
        /// Here the local path comes first. OverWrite is a plain bool and is not optional, so every
        /// call must state it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern bool FtpUploadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RemoteFile, bool OverWrite);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern bool FtpDisConnect();
        
        /// <summary>
        /// Returns a plain int with no marshalling attribute. OAErrorCode below names the values 0
        /// through 19. A caller who casts this int to that enum gets a named member for those
        /// values, and an unnamed enum value for any other int, since a C# enum accepts any value
        /// of its underlying type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern int GetErrorCode();
        
        /// <summary>
        /// RefFileName is optional, and the path comes back as a managed string built from the
        /// returned BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTempFilePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RefFileName);
        
        /// <summary>
        /// Takes no list of paths, so which files it removes is decided entirely inside the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern bool ClearTempFiles();
        
        /// <summary>
        /// GetDocumentName and GetDocumentFullName use separate dispatch ids, 37 and 38. Each call
        /// marshals a fresh BSTR into a new managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDocumentName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDocumentFullName();
        
        /// <summary>
        /// ProtectType is passed as a raw int, so nothing on the managed side checks its range.
        /// Password is an optional VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern bool ProtectDoc(int ProtectType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// Takes only the optional Password. When it is omitted, the missing-argument marker is
        /// sent, not an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern bool UnProtectDoc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern bool DisableViewRightClickMenu(bool Disable);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern bool DisplayGridline([System.Runtime.InteropServices.InAttribute()] bool Show);
        
        /// <summary>
        /// ViewType and, below, ZoomFactor are raw ints passed unchecked. Any range check happens
        /// in the control, and a rejection can show only through the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern bool SwitchViewType([System.Runtime.InteropServices.InAttribute()] int ViewType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern bool ViewZoomTo([System.Runtime.InteropServices.InAttribute()] int ZoomFactor);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(45)]
        public virtual extern bool PageSetupDialog();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern bool DocPropertiesDialog();
        
        /// <summary>
        /// Index is a plain int. Nothing here compares it with ExcelGetWorkSheetCount, so an
        /// out-of-range value reaches the control as is. The same holds for the delete and activate
        /// members that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(47)]
        public virtual extern bool ExcelAddWorkSheet([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern bool ExcelDeleteWorkSheet([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(49)]
        public virtual extern bool ExcelActivateWorkSheet([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// One of only two members here that return a plain int; the other is GetErrorCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern int ExcelGetWorkSheetCount();
        
        /// <summary>
        /// Column comes before Row, and the value is always sent as text. For example,
        /// ExcelSetCellValue(3, 2, "42") targets column 3, row 2 with the string "42".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern bool ExcelSetCellValue([System.Runtime.InteropServices.InAttribute()] int Column, [System.Runtime.InteropServices.InAttribute()] int Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Uses the same Column-then-Row order as ExcelSetCellValue. The cell comes back as a
        /// string rather than a typed value, so numbers arrive as text and must be parsed by the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ExcelGetCellValue([System.Runtime.InteropServices.InAttribute()] int Column, [System.Runtime.InteropServices.InAttribute()] int Row);
        
        /// <summary>
        /// Height and, below, Width are doubles, so fractional sizes pass unchanged.
        /// ExcelSetRowHeight takes the row first, and ExcelSetColumnWidth takes the column first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern bool ExcelSetRowHeight([System.Runtime.InteropServices.InAttribute()] int Row, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern bool ExcelSetColumnWidth([System.Runtime.InteropServices.InAttribute()] int Column, [System.Runtime.InteropServices.InAttribute()] double Width);
        
        /// <summary>
        /// The delete and insert members take one row or column number each and return a bool. A
        /// range has to be handled by repeated calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(55)]
        public virtual extern bool ExcelDeleteRow([System.Runtime.InteropServices.InAttribute()] int Row);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern bool ExcelDeleteColumn([System.Runtime.InteropServices.InAttribute()] int Column);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(57)]
        public virtual extern bool ExcelInsertRow([System.Runtime.InteropServices.InAttribute()] int Row);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern bool ExcelInsertColumn([System.Runtime.InteropServices.InAttribute()] int Column);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(59)]
        public virtual extern bool ExcelInsertPageBreakInRow([System.Runtime.InteropServices.InAttribute()] int Row);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(60)]
        public virtual extern bool ExcelInsertPageBreakInColumn([System.Runtime.InteropServices.InAttribute()] int Column);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(61)]
        public virtual extern bool ExcelCopyToClipboard();
        
        /// <summary>
        /// The text to paste arrives as the bstText argument itself, so this call does not depend
        /// on ExcelCopyToClipboard having run first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(62)]
        public virtual extern bool ExcelPasteStringToWorksheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstText);
        
        /// <summary>
        /// UIType is an enum and is passed as its underlying integer value, and Disable is a
        /// required bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(63)]
        public virtual extern bool DisableFileCommand([System.Runtime.InteropServices.InAttribute()] EvviLix.WdUIType UIType, [System.Runtime.InteropServices.InAttribute()] bool Disable);
        
        /// <summary>
        /// OfficeID is a raw int. Visible and Enabled are independent bools, so all four
        /// combinations can be sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(64)]
        public virtual extern bool UpdateOffice2003ToolbarButton([System.Runtime.InteropServices.InAttribute()] int OfficeID, [System.Runtime.InteropServices.InAttribute()] bool Visible, [System.Runtime.InteropServices.InAttribute()] bool Enabled);
        
        /// <summary>
        /// ToolbarName crosses as a BSTR, and the control decides which names it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(65)]
        public virtual extern bool InvisibleOffice2003Toolbar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToolbarName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(66)]
        public virtual extern void ShowRibbonTitlebar([System.Runtime.InteropServices.InAttribute()] bool Show);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(67)]
        public virtual extern void ShowMenubar([System.Runtime.InteropServices.InAttribute()] bool Show);
        
        /// <summary>
        /// Width and Height are passed unchanged as ints, so their units and limits are set by the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(68)]
        public virtual extern bool SetComponentSize([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height);
        
        /// <summary>
        /// CmdType is a FileCommandType from the same interop assembly. Like the Show methods, this
        /// returns void and gives no success flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(69)]
        public virtual extern void DisableStandardCommand([System.Runtime.InteropServices.InAttribute()] EvviLix.FileCommandType CmdType, [System.Runtime.InteropServices.InAttribute()] bool Disable);
        
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for a control's About box, which is why it
        /// stands apart from the 6 to 69 run used by the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Passed to DisableStandardCommand as its underlying int. Values are explicit and run from 0
    /// to 8 with no gaps. Renumbering or inserting a member changes which command a given name
    /// reaches. A cast such as (FileCommandType)9 still compiles and is sent as 9.
    /// </summary>
    public enum FileCommandType {
        
        FileNew = 0,
        
        FileOpen = 1,
        
        FileClose = 2,
        
        FileSave = 3,
        
        FileSaveAs = 4,
        
        FilePrint = 5,
        
        FilePageSetup = 6,
        
        FileProperties = 7,
        
        FilePrintPreview = 8,
    }
    
    /// <summary>
    /// Values are explicit and contiguous from 0 to 19, with eSC_Ok as 0, so default(OAErrorCode)
    /// and an unassigned field of this type both read as eSC_Ok. No signature in BeldeTecClass uses
    /// this enum directly.
    /// </summary>
    public enum OAErrorCode {
        
        /// <summary>
        /// The only zero value; every other member is nonzero, so comparing with 0 separates eSC_Ok
        /// from the rest.
        /// </summary>
        eSC_Ok = 0,
        
        eSC_GenericError = 1,
        
        eSC_InvalidFileType = 2,
        
        eSC_InvalidSite = 3,
        
        eSC_WrongDNS = 4,
        
        eSC_CreateTempFileFailed = 5,
        
        eSC_OpenUploadFileFailed = 6,
        
        eSC_SaveOpenedFileFailed = 7,
        
        eSC_NotHttpURL = 8,
        
        eSC_ConnectFailed = 9,
        
        eSC_RequestFailed = 10,
        
        eSC_RequestHeaderFailed = 11,
        
        eSC_EmptyArgument = 12,
        
        eSC_OpenFileArgumentFailed = 13,
        
        eSC_SendRequestFailed = 14,
        
        eSC_WriteDataFailed = 15,
        
        eSC_ReadDataFailed = 16,
        
        eSC_EndRequestFailed = 17,
        
        eSC_OpenFileFailed = 18,
        
        /// <summary>
        /// The highest named value, 19. An int above it cast to this enum prints as a bare number
        /// rather than a name.
        /// </summary>
        eSC_InvalidReturnData = 19,
    }
}
#pragma warning restore CS0108
