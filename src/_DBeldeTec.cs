/*
 * Declares, for COM interop, the late-bound interface of a COM control, and a coclass interface
 * BeldeTec that carries the same IID and adds an empty event interface. No managed code runs: each
 * member call is marshaled to the control. Strings cross as BSTRs, optional arguments as VARIANTs,
 * and results come back as bool, int, string or a raw IDispatch. The enums in the other two files
 * reach the control either cast to int or, for DisableFileCommand, as WdUIType.
 */
namespace EvviLix
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// This IID is the same one BeldeTec carries below. Casting a created control to _DBeldeTec makes
/// the runtime QueryInterface for it.
/// </summary>
[Guid("9A44AF7C-1B66-4958-90C3-6F9E6D7B8908")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface _DBeldeTec
{
    /// <summary>
    /// InternalCall with MethodCodeType.Runtime leaves these members bodiless, because the CLR
    /// performs the call. Editing a signature changes the VARIANTs sent, not any managed logic.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool IsExcelInstalled();
    /// <summary>
    /// Like GetApplication, this returns an untyped IDispatch wrapper, so its members are reachable
    /// only through dynamic or reflection.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object ActiveDocument();
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetApplication();
    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool CreateNew();
    /// <summary>
    /// FileName is sent as a BSTR, and a null string arrives as a null BSTR.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Open([MarshalAs(UnmanagedType.BStr)] string FileName);
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Save();
    /// <summary>
    /// FileFormat is an optional VARIANT. If it is omitted, C# passes Type.Missing, which interop
    /// sends as a missing parameter. Passing (int)XlFileFormat.xlCSV sends the integer 6 as VT_I4.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileFormat);
    /// <summary>
    /// SaveChanges is typed object, so any argument boxes into a VARIANT: a bool travels as
    /// VT_BOOL, and omitting it sends a missing parameter.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool CloseDoc([Optional, In, MarshalAs(UnmanagedType.Struct)] object SaveChanges);
    [DispId(0x0e)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool IsDirty();
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool IsOpened();
    [DispId(0x10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool OpenFileDialog([Optional, In, MarshalAs(UnmanagedType.Struct)] object Filter);
    [DispId(0x11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool SaveFileDialog([Optional, In, MarshalAs(UnmanagedType.Struct)] object Filter);
    [DispId(0x12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PrintDialog();
    /// <summary>
    /// All three arguments are optional and positional. To set only Copies, pass Type.Missing for
    /// FromPage and ToPage, or use a named argument such as PrintOut(Copies: 2).
    /// </summary>
    [DispId(0x13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PrintOut([Optional, In, MarshalAs(UnmanagedType.Struct)] object FromPage, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ToPage, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Copies);
    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PrintPreview();
    [DispId(0x15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PrintPreviewExit();
    [DispId(0x16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool SetValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    /// <summary>
    /// The HTTP members share no parameter linking them. Nothing in these signatures ties
    /// HttpAddPostString or HttpAddPostFile to a later HttpPost, so any required sequence is
    /// runtime behaviour of the COM object.
    /// </summary>
    [DispId(0x17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpInit();
    [DispId(0x18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpAddPostString([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Value);
    [DispId(0x19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpAddPostFile([MarshalAs(UnmanagedType.BStr)] string LocalFilePath, [Optional, In, MarshalAs(UnmanagedType.Struct)] object NewFileName);
    [DispId(0x1a)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpAddPostOpenedFile([Optional, In, MarshalAs(UnmanagedType.Struct)] object NewFileName);
    /// <summary>
    /// Only WebUrl is required. WebUsername and WebPassword are VARIANTs, so a string passed there
    /// travels as VT_BSTR. The next three members repeat this three-argument shape.
    /// </summary>
    [DispId(0x1b)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpPost([MarshalAs(UnmanagedType.BStr)] string WebUrl, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebUsername, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebPassword);
    [DispId(0x1c)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool HttpOpenFileFromStream([MarshalAs(UnmanagedType.BStr)] string WebUrl, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebUsername, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebPassword);
    /// <summary>
    /// Unlike its neighbours, this returns a BSTR rather than a flag. A null BSTR arrives as a null
    /// string, so check it before using it as a path.
    /// </summary>
    [DispId(0x1d)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    string HttpDownloadFileToTempDir([MarshalAs(UnmanagedType.BStr)] string WebUrl, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebUsername, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebPassword);
    [DispId(30)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool FtpConnect([MarshalAs(UnmanagedType.BStr)] string WebUrl, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebUsername, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WebPassword);
    [DispId(0x1f)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool FtpDownloadFile([MarshalAs(UnmanagedType.BStr)] string RemoteFile, [MarshalAs(UnmanagedType.BStr)] string LocalFile);
    /// <summary>
    /// The argument order is local then remote, the reverse of FtpDownloadFile, and OverWrite is a
    /// required bool sent as VARIANT_BOOL.
    /// </summary>
    [DispId(0x20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool FtpUploadFile([MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] string RemoteFile, bool OverWrite);
    [DispId(0x21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool FtpDisConnect();
    /// <summary>
    /// One of two int-returning members, the other being ExcelGetWorkSheetCount. The bool results
    /// elsewhere carry only success or failure, and this is the member that returns an int code.
    /// </summary>
    [DispId(0x22)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int GetErrorCode();
    [DispId(0x23)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    string GetTempFilePath([Optional, In, MarshalAs(UnmanagedType.Struct)] object RefFileName);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
    bool ClearTempFiles();
    [DispId(0x25)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    string GetDocumentName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
    string GetDocumentFullName();
    /// <summary>
    /// ProtectType is a plain int, so an XlProtectType needs a cast:
    /// (int)XlProtectType.XlProtectTypeWindow passes 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
    bool ProtectDoc(int ProtectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password);
    [DispId(40)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool UnProtectDoc([Optional, In, MarshalAs(UnmanagedType.Struct)] object Password);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
    bool DisableViewRightClickMenu(bool Disable);
    [DispId(0x2a)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool DisplayGridline([In] bool Show);
    /// <summary>
    /// ViewType is also a plain int; (int)XlViewType.xlNormalView passes 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
    bool SwitchViewType([In] int ViewType);
    [DispId(0x2c)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ViewZoomTo([In] int ZoomFactor);
    [DispId(0x2d)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PageSetupDialog();
    [DispId(0x2e)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool DocPropertiesDialog();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
    bool ExcelAddWorkSheet([In] int Index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
    bool ExcelDeleteWorkSheet([In] int Index);
    [DispId(0x31)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelActivateWorkSheet([In] int Index);
    [DispId(50)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int ExcelGetWorkSheetCount();
    /// <summary>
    /// Column comes before Row, so ExcelSetCellValue(3, 7, "x") targets column 3, row 7.
    /// ExcelGetCellValue uses the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
    bool ExcelSetCellValue([In] int Column, [In] int Row, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(0x34)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    string ExcelGetCellValue([In] int Column, [In] int Row);
    /// <summary>
    /// Height here and Width below are doubles sent as VT_R8, while the row and column indexes
    /// remain ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
    bool ExcelSetRowHeight([In] int Row, [In] double Height);
    [DispId(0x36)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelSetColumnWidth([In] int Column, [In] double Width);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
    bool ExcelDeleteRow([In] int Row);
    [DispId(0x38)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelDeleteColumn([In] int Column);
    [DispId(0x39)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelInsertRow([In] int Row);
    [DispId(0x3a)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelInsertColumn([In] int Column);
    [DispId(0x3b)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelInsertPageBreakInRow([In] int Row);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
    bool ExcelInsertPageBreakInColumn([In] int Column);
    [DispId(0x3d)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelCopyToClipboard();
    [DispId(0x3e)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExcelPasteStringToWorksheet([In, MarshalAs(UnmanagedType.BStr)] string bstText);
    /// <summary>
    /// UIType is marshaled as the enum's underlying int. Because each WdUIType member is one bit,
    /// the C# type also accepts an OR such as 6 for New|Open.
    /// </summary>
    [DispId(0x3f)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool DisableFileCommand([In] WdUIType UIType, [In] bool Disable);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
    bool UpdateOffice2003ToolbarButton([In] int OfficeID, [In] bool Visible, [In] bool Enabled);
    [DispId(0x41)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool InvisibleOffice2003Toolbar([In, MarshalAs(UnmanagedType.BStr)] string ToolbarName);
    /// <summary>
    /// Returns void, as do ShowMenubar, DisableStandardCommand and AboutBox, so these four report
    /// no outcome to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
    void ShowRibbonTitlebar([In] bool Show);
    [DispId(0x43)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ShowMenubar([In] bool Show);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
    bool SetComponentSize([In] int Width, [In] int Height);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
    void DisableStandardCommand([In] FileCommandType CmdType, [In] bool Disable);
    /// <summary>
    /// -552 is the standard OLE DISPID_ABOUTBOX, so a host that opens a control's About box by that
    /// ID reaches this member.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AboutBox();
}

/// <summary>
/// Coclass interface: a caller writes new BeldeTec() and gets a BeldeTecClass.
/// </summary>
[Guid("9A44AF7C-1B66-4958-90C3-6F9E6D7B8908")]
[CoClass(typeof(BeldeTecClass))]
[ComImport]
public interface BeldeTec : _DBeldeTec, _DBeldeTecEvents_Event
{
}

/// <summary>
/// The control's events; BeldeTecClass declares none.
/// </summary>
public interface _DBeldeTecEvents_Event
{
}
}
