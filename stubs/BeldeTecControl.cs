// Stand-in for the spreadsheet-viewer COM control (CLSID 367AD645-0381-4750-9B15-741067C2A118)
// and the spreadsheet engine behind it, so that EvviLix runs on Linux under Mono. It has no
// window: what the control would show goes to Console.Out as one line, and what a person would
// answer in a dialog is one line from Console.In. It holds one workbook in memory; workbook files
// are tab-separated text of the active sheet. Register() stands for registering the control.
namespace EvviLix.Stubs
{
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class BeldeTecControl : _DBeldeTec
{
    static readonly Guid ClassId = new Guid("367AD645-0381-4750-9B15-741067C2A118");
    const int ClassNotRegistered = unchecked((int)0x80040154);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate int ClassCreator(ref Guid clsid, out IntPtr unknown);

    static readonly object registerLock = new object();
    static ClassCreator creator;

    [DllImport("ole32", CallingConvention = CallingConvention.Cdecl)]
    static extern void RegisterClassCreator(ClassCreator creator);

    /// <summary>
    /// Hands stubs/ole32.c the creator of this control, so that new BeldeTec() makes one.
    /// </summary>
    public static void Register()
    {
        lock (registerLock)
        {
            if (creator != null)
                return;
            creator = Create;
            RegisterClassCreator(creator);
        }
    }

    static int Create(ref Guid clsid, out IntPtr unknown)
    {
        unknown = IntPtr.Zero;
        if (clsid != ClassId)
            return ClassNotRegistered;
        unknown = Marshal.GetIUnknownForObject(new BeldeTecControl());
        return 0;
    }

    OAErrorCode error;
    List<Dictionary<(int Column, int Row), string>> sheets;
    Dictionary<(int Column, int Row), string> activeSheet;
    string path;
    bool dirty;

    bool Ok()
    {
        error = OAErrorCode.eSC_Ok;
        return true;
    }

    bool Fail(OAErrorCode code)
    {
        error = code;
        return false;
    }

    bool NoWorkbook()
    {
        return sheets == null && !Fail(OAErrorCode.eSC_GenericError);
    }

    bool CanEdit()
    {
        return !NoWorkbook();
    }

    static void Display(string line)
    {
        Console.Out.WriteLine(line);
    }

    void NewWorkbook(Dictionary<(int Column, int Row), string> sheet, string workbookPath)
    {
        sheets = new List<Dictionary<(int Column, int Row), string>> { sheet };
        activeSheet = sheet;
        path = workbookPath;
        dirty = false;
    }

    bool WriteWorkbook(string filePath)
    {
        var lines = new List<string>();
        int rows = activeSheet.Keys.Select(cell => cell.Row).DefaultIfEmpty(0).Max();
        for (int row = 1; row <= rows; row++)
        {
            int columns = activeSheet.Keys.Where(cell => cell.Row == row).Select(cell => cell.Column).DefaultIfEmpty(0).Max();
            lines.Add(string.Join("\t", Enumerable.Range(1, columns).Select(column => Cell(column, row))));
        }
        try
        {
            File.WriteAllLines(filePath, lines);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            return Fail(OAErrorCode.eSC_WriteDataFailed);
        }
        return Ok();
    }

    string Cell(int column, int row)
    {
        return activeSheet.TryGetValue((column, row), out string value) ? value : "";
    }

    public bool IsExcelInstalled()
    {
        return Ok();
    }

    public object ActiveDocument()
    {
        error = OAErrorCode.eSC_GenericError;
        return null;
    }

    public object GetApplication()
    {
        error = OAErrorCode.eSC_GenericError;
        return null;
    }

    public bool CreateNew()
    {
        NewWorkbook(new Dictionary<(int Column, int Row), string>(), null);
        return Ok();
    }

    public bool Open(string FileName)
    {
        if (string.IsNullOrEmpty(FileName))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        string[] lines;
        try
        {
            lines = File.ReadAllLines(FileName);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            return Fail(OAErrorCode.eSC_OpenFileFailed);
        }
        var sheet = new Dictionary<(int Column, int Row), string>();
        for (int row = 0; row < lines.Length; row++)
        {
            string[] values = lines[row].Split('\t');
            for (int column = 0; column < values.Length; column++)
                if (values[column].Length > 0)
                    sheet[(column + 1, row + 1)] = values[column];
        }
        NewWorkbook(sheet, Path.GetFullPath(FileName));
        return Ok();
    }

    public bool Save()
    {
        if (NoWorkbook())
            return false;
        if (path == null)
            return Fail(OAErrorCode.eSC_GenericError);
        if (!WriteWorkbook(path))
            return false;
        dirty = false;
        return true;
    }

    public bool SaveAs(string FilePath, object FileFormat)
    {
        if (NoWorkbook())
            return false;
        if (string.IsNullOrEmpty(FilePath))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        if (!(FileFormat is Missing) && !(FileFormat is int format && Enum.IsDefined(typeof(XlFileFormat), format)))
            return Fail(OAErrorCode.eSC_InvalidFileType);
        if (!WriteWorkbook(FilePath))
            return false;
        path = Path.GetFullPath(FilePath);
        dirty = false;
        return true;
    }

    public bool CloseDoc(object SaveChanges)
    {
        if (NoWorkbook())
            return false;
        if (SaveChanges is bool save && save && dirty && !Save())
            return false;
        sheets = null;
        activeSheet = null;
        path = null;
        return Ok();
    }

    public bool IsDirty()
    {
        return !NoWorkbook() && Ok() && dirty;
    }

    public bool IsOpened()
    {
        return Ok() && sheets != null;
    }

    public bool SetValue(string Name, string Value)
    {
        if (string.IsNullOrEmpty(Name))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        Display("Value " + Name + " = " + Value);
        return Ok();
    }

    public int GetErrorCode()
    {
        return (int)error;
    }

    public string GetDocumentName()
    {
        if (NoWorkbook())
            return "";
        Ok();
        return path == null ? "Book1" : Path.GetFileName(path);
    }

    public string GetDocumentFullName()
    {
        if (NoWorkbook())
            return "";
        Ok();
        return path ?? GetDocumentName();
    }

    public bool ExcelSetCellValue(int Column, int Row, string Value)
    {
        if (!CanEdit())
            return false;
        if (Column < 1 || Row < 1)
            return Fail(OAErrorCode.eSC_GenericError);
        if (string.IsNullOrEmpty(Value))
            activeSheet.Remove((Column, Row));
        else
            activeSheet[(Column, Row)] = Value;
        dirty = true;
        return Ok();
    }

    public string ExcelGetCellValue(int Column, int Row)
    {
        if (NoWorkbook())
            return "";
        if (Column < 1 || Row < 1)
        {
            Fail(OAErrorCode.eSC_GenericError);
            return "";
        }
        Ok();
        return Cell(Column, Row);
    }

    public bool SetComponentSize(int Width, int Height)
    {
        if (Width < 1 || Height < 1)
            return Fail(OAErrorCode.eSC_GenericError);
        Display("Size " + Width + " x " + Height);
        return Ok();
    }

    public void AboutBox()
    {
        Display("About: EvviLix control stand-in");
        Ok();
    }

    // Not done yet by this stand-in: each answers false ("" or null) with eSC_GenericError.
    bool NotYet()
    {
        return Fail(OAErrorCode.eSC_GenericError);
    }

    public bool OpenFileDialog(object Filter) { return NotYet(); }
    public bool SaveFileDialog(object Filter) { return NotYet(); }
    public bool PrintDialog() { return NotYet(); }
    public bool PrintOut(object FromPage, object ToPage, object Copies) { return NotYet(); }
    public bool PrintPreview() { return NotYet(); }
    public bool PrintPreviewExit() { return NotYet(); }
    public bool HttpInit() { return NotYet(); }
    public bool HttpAddPostString(string Name, string Value) { return NotYet(); }
    public bool HttpAddPostFile(string LocalFilePath, object NewFileName) { return NotYet(); }
    public bool HttpAddPostOpenedFile(object NewFileName) { return NotYet(); }
    public bool HttpPost(string WebUrl, object WebUsername, object WebPassword) { return NotYet(); }
    public bool HttpOpenFileFromStream(string WebUrl, object WebUsername, object WebPassword) { return NotYet(); }
    public string HttpDownloadFileToTempDir(string WebUrl, object WebUsername, object WebPassword) { NotYet(); return ""; }
    public bool FtpConnect(string WebUrl, object WebUsername, object WebPassword) { return NotYet(); }
    public bool FtpDownloadFile(string RemoteFile, string LocalFile) { return NotYet(); }
    public bool FtpUploadFile(string LocalFile, string RemoteFile, bool OverWrite) { return NotYet(); }
    public bool FtpDisConnect() { return NotYet(); }
    public string GetTempFilePath(object RefFileName) { NotYet(); return ""; }
    public bool ClearTempFiles() { return NotYet(); }
    public bool ProtectDoc(int ProtectType, object Password) { return NotYet(); }
    public bool UnProtectDoc(object Password) { return NotYet(); }
    public bool DisableViewRightClickMenu(bool Disable) { return NotYet(); }
    public bool DisplayGridline(bool Show) { return NotYet(); }
    public bool SwitchViewType(int ViewType) { return NotYet(); }
    public bool ViewZoomTo(int ZoomFactor) { return NotYet(); }
    public bool PageSetupDialog() { return NotYet(); }
    public bool DocPropertiesDialog() { return NotYet(); }
    public bool ExcelAddWorkSheet(int Index) { return NotYet(); }
    public bool ExcelDeleteWorkSheet(int Index) { return NotYet(); }
    public bool ExcelActivateWorkSheet(int Index) { return NotYet(); }
    public int ExcelGetWorkSheetCount() { NotYet(); return 0; }
    public bool ExcelSetRowHeight(int Row, double Height) { return NotYet(); }
    public bool ExcelSetColumnWidth(int Column, double Width) { return NotYet(); }
    public bool ExcelDeleteRow(int Row) { return NotYet(); }
    public bool ExcelDeleteColumn(int Column) { return NotYet(); }
    public bool ExcelInsertRow(int Row) { return NotYet(); }
    public bool ExcelInsertColumn(int Column) { return NotYet(); }
    public bool ExcelInsertPageBreakInRow(int Row) { return NotYet(); }
    public bool ExcelInsertPageBreakInColumn(int Column) { return NotYet(); }
    public bool ExcelCopyToClipboard() { return NotYet(); }
    public bool ExcelPasteStringToWorksheet(string bstText) { return NotYet(); }
    public bool DisableFileCommand(WdUIType UIType, bool Disable) { return NotYet(); }
    public bool UpdateOffice2003ToolbarButton(int OfficeID, bool Visible, bool Enabled) { return NotYet(); }
    public bool InvisibleOffice2003Toolbar(string ToolbarName) { return NotYet(); }
    public void ShowRibbonTitlebar(bool Show) { NotYet(); }
    public void ShowMenubar(bool Show) { NotYet(); }
    public void DisableStandardCommand(FileCommandType CmdType, bool Disable) { NotYet(); }
}
}
