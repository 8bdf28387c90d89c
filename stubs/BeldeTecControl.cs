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
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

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
        var control = new BeldeTecControl();
        MendObjectResults(control);
        unknown = Marshal.GetIUnknownForObject(control);
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    delegate IntPtr ObjectResult(IntPtr self);

    static readonly Dictionary<IntPtr, BeldeTecControl> controls = new Dictionary<IntPtr, BeldeTecControl>();
    static readonly ObjectResult activeDocumentSlot = self => Dispatch(ControlAt(self).ActiveDocument());
    static readonly ObjectResult getApplicationSlot = self => Dispatch(ControlAt(self).GetApplication());

    static BeldeTecControl ControlAt(IntPtr itf)
    {
        lock (controls)
            return controls[itf];
    }

    static IntPtr Dispatch(object value)
    {
        return value == null ? IntPtr.Zero : Marshal.GetIDispatchForObject(value);
    }

    /// <summary>
    /// Mono 6.8 hands a managed COM object's object result back as a raw pointer, so slots 8 and
    /// 9 of the _DBeldeTec vtable (ActiveDocument, GetApplication) get functions that return an
    /// IDispatch for the result instead.
    /// </summary>
    static void MendObjectResults(BeldeTecControl control)
    {
        IntPtr itf = Marshal.GetComInterfaceForObject(control, typeof(_DBeldeTec));
        IntPtr vtable = Marshal.ReadIntPtr(itf);
        Marshal.WriteIntPtr(vtable, 8 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(activeDocumentSlot));
        Marshal.WriteIntPtr(vtable, 9 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(getApplicationSlot));
        lock (controls)
            controls[itf] = control;
        Marshal.Release(itf);
    }

    OAErrorCode error;
    List<Dictionary<(int Column, int Row), string>> sheets;
    Dictionary<(int Column, int Row), string> activeSheet;
    string path;
    bool dirty;
    string password;
    bool preview;
    readonly string tempFolder = Path.Combine(Path.GetTempPath(), "EvviLix", Guid.NewGuid().ToString("N"));
    readonly List<Action<MultipartFormDataContent>> postParts = new List<Action<MultipartFormDataContent>>();
    Uri ftpSite;
    NetworkCredential ftpCredentials;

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
        return !NoWorkbook() && (password == null || Fail(OAErrorCode.eSC_GenericError));
    }

    internal string DocumentName => sheets == null ? "" : path == null ? "Book1" : Path.GetFileName(path);
    internal string DocumentFullName => path ?? DocumentName;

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
        password = null;
        preview = false;
    }

    List<string> SheetLines()
    {
        var lines = new List<string>();
        int rows = activeSheet.Keys.Select(cell => cell.Row).DefaultIfEmpty(0).Max();
        for (int row = 1; row <= rows; row++)
        {
            int columns = activeSheet.Keys.Where(cell => cell.Row == row).Select(cell => cell.Column).DefaultIfEmpty(0).Max();
            lines.Add(string.Join("\t", Enumerable.Range(1, columns).Select(column => Cell(column, row))));
        }
        return lines;
    }

    bool WriteWorkbook(string filePath)
    {
        try
        {
            File.WriteAllLines(filePath, SheetLines());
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

    void SetCell(int column, int row, string value)
    {
        if (string.IsNullOrEmpty(value))
            activeSheet.Remove((column, row));
        else
            activeSheet[(column, row)] = value;
    }

    /// <summary>
    /// Puts tab-separated lines into the active sheet's cells from column 1, row 1.
    /// </summary>
    void PutLines(string[] lines)
    {
        for (int row = 0; row < lines.Length; row++)
        {
            string[] values = lines[row].Split('\t');
            for (int column = 0; column < values.Length; column++)
                SetCell(column + 1, row + 1, values[column]);
        }
    }

    /// <summary>
    /// Moves every cell of the active sheet to where move puts it; a place before (1, 1) drops it.
    /// </summary>
    bool MoveCells(int index, Func<(int Column, int Row), (int Column, int Row)> move)
    {
        if (!Edit(index >= 1))
            return false;
        var cells = activeSheet.ToList();
        activeSheet.Clear();
        foreach (var cell in cells)
        {
            var place = move(cell.Key);
            if (place.Column >= 1 && place.Row >= 1)
                activeSheet[place] = cell.Value;
        }
        return true;
    }

    /// <summary>
    /// Starts an edit: refused without a workbook, while it is protected, or when not valid.
    /// </summary>
    bool Edit(bool valid)
    {
        if (!CanEdit())
            return false;
        if (!valid)
            return Fail(OAErrorCode.eSC_GenericError);
        dirty = true;
        return Ok();
    }

    /// <summary>
    /// Shows a dialog's title and reads the answer; null when the person cancels.
    /// </summary>
    string Ask(string title)
    {
        Display(title);
        string answer = Console.In.ReadLine();
        if (string.IsNullOrEmpty(answer))
        {
            Fail(OAErrorCode.eSC_GenericError);
            return null;
        }
        return answer;
    }

    static string FilterText(object filter)
    {
        return filter is string text && text.Length > 0 ? " (" + text + ")" : "";
    }

    static string Shown(bool show)
    {
        return show ? "shown" : "hidden";
    }

    static string Disabled(bool disable)
    {
        return disable ? "disabled" : "enabled";
    }

    public bool IsExcelInstalled()
    {
        return Ok();
    }

    public object ActiveDocument()
    {
        if (NoWorkbook())
            return null;
        Ok();
        return new Workbook(this);
    }

    public object GetApplication()
    {
        Ok();
        return new Application(this);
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
        NewWorkbook(new Dictionary<(int Column, int Row), string>(), Path.GetFullPath(FileName));
        PutLines(lines);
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
        return DocumentName;
    }

    public string GetDocumentFullName()
    {
        if (NoWorkbook())
            return "";
        Ok();
        return DocumentFullName;
    }

    public bool ExcelSetCellValue(int Column, int Row, string Value)
    {
        if (!Edit(Column >= 1 && Row >= 1))
            return false;
        SetCell(Column, Row, Value);
        return true;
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

    public bool OpenFileDialog(object Filter)
    {
        string answer = Ask("Open" + FilterText(Filter));
        return answer != null && Open(answer);
    }

    public bool SaveFileDialog(object Filter)
    {
        if (NoWorkbook())
            return false;
        string answer = Ask("Save As" + FilterText(Filter));
        return answer != null && SaveAs(answer, Missing.Value);
    }

    public bool PrintDialog()
    {
        if (NoWorkbook())
            return false;
        string answer = Ask("Print: copies");
        if (answer == null)
            return false;
        if (!int.TryParse(answer, out int copies))
            return Fail(OAErrorCode.eSC_GenericError);
        return PrintOut(Missing.Value, Missing.Value, copies);
    }

    /// <summary>
    /// The sheet is one page, so FromPage and ToPage can only be 1.
    /// </summary>
    public bool PrintOut(object FromPage, object ToPage, object Copies)
    {
        if (NoWorkbook())
            return false;
        int from = FromPage is int first ? first : 1;
        int to = ToPage is int last ? last : 1;
        int copies = Copies is int count ? count : 1;
        bool given = (FromPage is Missing || FromPage is int) && (ToPage is Missing || ToPage is int) && (Copies is Missing || Copies is int);
        if (!given || from != 1 || to != 1 || copies < 1)
            return Fail(OAErrorCode.eSC_GenericError);
        List<string> lines = SheetLines();
        for (int copy = 1; copy <= copies; copy++)
        {
            Display("Print " + DocumentName + ", copy " + copy + " of " + copies);
            lines.ForEach(Display);
        }
        return Ok();
    }

    public bool PrintPreview()
    {
        if (NoWorkbook())
            return false;
        preview = true;
        Display("Print preview of " + DocumentName);
        return Ok();
    }

    public bool PrintPreviewExit()
    {
        if (NoWorkbook())
            return false;
        if (!preview)
            return Fail(OAErrorCode.eSC_GenericError);
        preview = false;
        Display("Print preview closed");
        return Ok();
    }

    public bool PageSetupDialog()
    {
        return !NoWorkbook() && Ask("Page Setup") != null && Ok();
    }

    public bool DocPropertiesDialog()
    {
        if (NoWorkbook())
            return false;
        Display("Properties: " + DocumentName + ", " + DocumentFullName + ", " + sheets.Count + " sheets");
        return Ok();
    }

    /// <summary>
    /// Sends a GET, or a POST of content, to an http(s) WebUrl with basic credentials when a user
    /// name is given; null, with the error code set, when it fails.
    /// </summary>
    HttpResponseMessage Send(string WebUrl, object WebUsername, object WebPassword, HttpContent content)
    {
        if (!Uri.TryCreate(WebUrl, UriKind.Absolute, out Uri url) || (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps))
        {
            Fail(OAErrorCode.eSC_NotHttpURL);
            return null;
        }
        using (var client = new HttpClient())
        {
            if (WebUsername is string user && user.Length > 0)
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + (WebPassword as string ?? ""))));
            HttpResponseMessage response;
            try
            {
                response = (content == null ? client.GetAsync(url) : client.PostAsync(url, content)).GetAwaiter().GetResult();
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                Fail(OAErrorCode.eSC_ConnectFailed);
                return null;
            }
            if (response.IsSuccessStatusCode)
                return response;
            response.Dispose();
            Fail(OAErrorCode.eSC_RequestFailed);
            return null;
        }
    }

    public bool HttpInit()
    {
        postParts.Clear();
        return Ok();
    }

    public bool HttpAddPostString(string Name, string Value)
    {
        if (string.IsNullOrEmpty(Name))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        postParts.Add(form => form.Add(new StringContent(Value ?? ""), Name));
        return Ok();
    }

    public bool HttpAddPostFile(string LocalFilePath, object NewFileName)
    {
        byte[] data;
        try
        {
            data = File.ReadAllBytes(LocalFilePath);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            return Fail(OAErrorCode.eSC_OpenUploadFileFailed);
        }
        string fileName = NewFileName is string name && name.Length > 0 ? name : Path.GetFileName(LocalFilePath);
        postParts.Add(form => form.Add(new ByteArrayContent(data), "file", fileName));
        return Ok();
    }

    /// <summary>
    /// Saves the open workbook to a temp file and adds that file.
    /// </summary>
    public bool HttpAddPostOpenedFile(object NewFileName)
    {
        if (sheets == null)
            return Fail(OAErrorCode.eSC_SaveOpenedFileFailed);
        string fileName = NewFileName is string name && name.Length > 0 ? name : DocumentName;
        string tempPath = GetTempFilePath(fileName);
        if (tempPath == "")
            return false;
        if (!WriteWorkbook(tempPath))
            return Fail(OAErrorCode.eSC_SaveOpenedFileFailed);
        return HttpAddPostFile(tempPath, fileName);
    }

    public bool HttpPost(string WebUrl, object WebUsername, object WebPassword)
    {
        var form = new MultipartFormDataContent();
        postParts.ForEach(add => add(form));
        using (HttpResponseMessage response = Send(WebUrl, WebUsername, WebPassword, form))
            return response != null && Ok();
    }

    public bool HttpOpenFileFromStream(string WebUrl, object WebUsername, object WebPassword)
    {
        string downloaded = HttpDownloadFileToTempDir(WebUrl, WebUsername, WebPassword);
        return downloaded != "" && Open(downloaded);
    }

    /// <summary>
    /// Saves the response under the URL's file name in a new temp path and returns that path.
    /// </summary>
    public string HttpDownloadFileToTempDir(string WebUrl, object WebUsername, object WebPassword)
    {
        using (HttpResponseMessage response = Send(WebUrl, WebUsername, WebPassword, null))
        {
            if (response == null)
                return "";
            string tempPath = GetTempFilePath(Path.GetFileName(response.RequestMessage.RequestUri.LocalPath));
            if (tempPath == "")
                return "";
            try
            {
                File.WriteAllBytes(tempPath, response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is HttpRequestException)
            {
                Fail(OAErrorCode.eSC_WriteDataFailed);
                return "";
            }
            return tempPath;
        }
    }

    /// <summary>
    /// Opens the connection when the ftp:// server answers a listing of WebUrl.
    /// </summary>
    public bool FtpConnect(string WebUrl, object WebUsername, object WebPassword)
    {
        if (!Uri.TryCreate(WebUrl, UriKind.Absolute, out Uri url) || url.Scheme != Uri.UriSchemeFtp)
            return Fail(OAErrorCode.eSC_InvalidSite);
        var site = new Uri(url.AbsoluteUri.EndsWith("/") ? url.AbsoluteUri : url.AbsoluteUri + "/");
        var credentials = WebUsername is string user && user.Length > 0 ? new NetworkCredential(user, WebPassword as string ?? "") : null;
        try
        {
            FtpListing(site, credentials);
        }
        catch (WebException)
        {
            return Fail(OAErrorCode.eSC_ConnectFailed);
        }
        ftpSite = site;
        ftpCredentials = credentials;
        return Ok();
    }

    static string[] FtpListing(Uri folder, NetworkCredential credentials)
    {
        var request = (FtpWebRequest)WebRequest.Create(folder);
        request.Method = WebRequestMethods.Ftp.ListDirectory;
        request.Credentials = credentials;
        using (WebResponse response = request.GetResponse())
        using (var listing = new StreamReader(response.GetResponseStream()))
            return listing.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    bool NotConnected()
    {
        return ftpSite == null && !Fail(OAErrorCode.eSC_GenericError);
    }

    bool FtpFileExists(Uri remote)
    {
        string name = Path.GetFileName(remote.LocalPath);
        try
        {
            return FtpListing(new Uri(remote, "."), ftpCredentials).Any(line => Path.GetFileName(line) == name);
        }
        catch (WebException)
        {
            return false;
        }
    }

    bool FtpTransfer(Action<WebClient> transfer)
    {
        try
        {
            using (var client = new WebClient { Credentials = ftpCredentials })
                transfer(client);
        }
        catch (WebException)
        {
            return Fail(OAErrorCode.eSC_RequestFailed);
        }
        return Ok();
    }

    public bool FtpDownloadFile(string RemoteFile, string LocalFile)
    {
        return !NotConnected() && FtpTransfer(client => client.DownloadFile(new Uri(ftpSite, RemoteFile), LocalFile));
    }

    /// <summary>
    /// With OverWrite false, a remote file that already exists (its folder lists it) is kept.
    /// </summary>
    public bool FtpUploadFile(string LocalFile, string RemoteFile, bool OverWrite)
    {
        if (NotConnected())
            return false;
        if (!File.Exists(LocalFile))
            return Fail(OAErrorCode.eSC_OpenUploadFileFailed);
        var remote = new Uri(ftpSite, RemoteFile);
        if (!OverWrite && FtpFileExists(remote))
            return Fail(OAErrorCode.eSC_GenericError);
        return FtpTransfer(client => client.UploadFile(remote, WebRequestMethods.Ftp.UploadFile, LocalFile));
    }

    public bool FtpDisConnect()
    {
        if (NotConnected())
            return false;
        ftpSite = null;
        ftpCredentials = null;
        return Ok();
    }

    /// <summary>
    /// A new path in a folder of its own under this control's temp folder, keeping RefFileName's
    /// name.
    /// </summary>
    public string GetTempFilePath(object RefFileName)
    {
        string name = RefFileName is string reference && reference.Length > 0 ? Path.GetFileName(reference) : Guid.NewGuid().ToString("N") + ".tmp";
        string folder = Path.Combine(tempFolder, Guid.NewGuid().ToString("N"));
        try
        {
            Directory.CreateDirectory(folder);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            Fail(OAErrorCode.eSC_CreateTempFileFailed);
            return "";
        }
        Ok();
        return Path.Combine(folder, name);
    }

    public bool ClearTempFiles()
    {
        try
        {
            if (Directory.Exists(tempFolder))
                Directory.Delete(tempFolder, true);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            return Fail(OAErrorCode.eSC_GenericError);
        }
        return Ok();
    }

    public bool ProtectDoc(int ProtectType, object Password)
    {
        if (NoWorkbook())
            return false;
        password = Password as string ?? "";
        return Ok();
    }

    public bool UnProtectDoc(object Password)
    {
        if (NoWorkbook())
            return false;
        if (password != null && password != (Password as string ?? ""))
            return Fail(OAErrorCode.eSC_GenericError);
        password = null;
        return Ok();
    }

    public bool DisableViewRightClickMenu(bool Disable)
    {
        Display("View right-click menu " + Disabled(Disable));
        return Ok();
    }

    public bool DisplayGridline(bool Show)
    {
        if (NoWorkbook())
            return false;
        Display("Gridlines " + Shown(Show));
        return Ok();
    }

    public bool SwitchViewType(int ViewType)
    {
        if (NoWorkbook())
            return false;
        if (!Enum.IsDefined(typeof(XlViewType), ViewType))
            return Fail(OAErrorCode.eSC_GenericError);
        Display("View " + (XlViewType)ViewType);
        return Ok();
    }

    public bool ViewZoomTo(int ZoomFactor)
    {
        if (NoWorkbook())
            return false;
        if (ZoomFactor < 10 || ZoomFactor > 400)
            return Fail(OAErrorCode.eSC_GenericError);
        Display("Zoom " + ZoomFactor + "%");
        return Ok();
    }

    /// <summary>
    /// Inserts a new sheet at Index, from 1 to one past the last sheet.
    /// </summary>
    public bool ExcelAddWorkSheet(int Index)
    {
        if (!Edit(sheets != null && Index >= 1 && Index <= sheets.Count + 1))
            return false;
        sheets.Insert(Index - 1, new Dictionary<(int Column, int Row), string>());
        return true;
    }

    public bool ExcelDeleteWorkSheet(int Index)
    {
        if (!Edit(sheets != null && Index >= 1 && Index <= sheets.Count && sheets.Count > 1))
            return false;
        bool wasActive = sheets[Index - 1] == activeSheet;
        sheets.RemoveAt(Index - 1);
        if (wasActive)
            activeSheet = sheets[Math.Min(Index, sheets.Count) - 1];
        return true;
    }

    public bool ExcelActivateWorkSheet(int Index)
    {
        if (NoWorkbook())
            return false;
        if (Index < 1 || Index > sheets.Count)
            return Fail(OAErrorCode.eSC_GenericError);
        activeSheet = sheets[Index - 1];
        return Ok();
    }

    public int ExcelGetWorkSheetCount()
    {
        if (NoWorkbook())
            return 0;
        Ok();
        return sheets.Count;
    }

    /// <summary>
    /// Only checks the arguments and marks the workbook edited, and ExcelSetColumnWidth below does
    /// the same; no height or width is kept anywhere, whereas a spreadsheet engine resizes the row
    /// or column.
    /// </summary>
    public bool ExcelSetRowHeight(int Row, double Height)
    {
        return Edit(Row >= 1 && Height > 0);
    }

    public bool ExcelSetColumnWidth(int Column, double Width)
    {
        return Edit(Column >= 1 && Width > 0);
    }

    public bool ExcelDeleteRow(int Row)
    {
        return MoveCells(Row, cell => cell.Row == Row ? (0, 0) : cell.Row > Row ? (cell.Column, cell.Row - 1) : cell);
    }

    public bool ExcelDeleteColumn(int Column)
    {
        return MoveCells(Column, cell => cell.Column == Column ? (0, 0) : cell.Column > Column ? (cell.Column - 1, cell.Row) : cell);
    }

    public bool ExcelInsertRow(int Row)
    {
        return MoveCells(Row, cell => cell.Row >= Row ? (cell.Column, cell.Row + 1) : cell);
    }

    public bool ExcelInsertColumn(int Column)
    {
        return MoveCells(Column, cell => cell.Column >= Column ? (cell.Column + 1, cell.Row) : cell);
    }

    /// <summary>
    /// Only checks the row and marks the workbook edited; no page break is kept, so PrintOut still
    /// prints the sheet as one page, whereas a spreadsheet engine starts a new page there.
    /// </summary>
    public bool ExcelInsertPageBreakInRow(int Row)
    {
        return Edit(Row >= 1);
    }

    public bool ExcelInsertPageBreakInColumn(int Column)
    {
        return Edit(Column >= 1);
    }

    /// <summary>
    /// Writes the active sheet's tab-separated lines to Console.Out, and the system clipboard is
    /// left untouched, whereas a spreadsheet engine puts the copied cells on the clipboard.
    /// </summary>
    public bool ExcelCopyToClipboard()
    {
        if (NoWorkbook())
            return false;
        SheetLines().ForEach(Display);
        return Ok();
    }

    /// <summary>
    /// Tab- and line-separated text goes into the cells from column 1, row 1.
    /// </summary>
    public bool ExcelPasteStringToWorksheet(string bstText)
    {
        if (!CanEdit())
            return false;
        if (string.IsNullOrEmpty(bstText))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        PutLines(bstText.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'));
        dirty = true;
        return Ok();
    }

    public bool DisableFileCommand(WdUIType UIType, bool Disable)
    {
        if (!Enum.IsDefined(typeof(WdUIType), UIType))
            return Fail(OAErrorCode.eSC_GenericError);
        Display("File command " + UIType + " " + Disabled(Disable));
        return Ok();
    }

    public bool UpdateOffice2003ToolbarButton(int OfficeID, bool Visible, bool Enabled)
    {
        Display("Toolbar button " + OfficeID + " " + (Visible ? "visible" : "invisible") + ", " + (Enabled ? "enabled" : "disabled"));
        return Ok();
    }

    public bool InvisibleOffice2003Toolbar(string ToolbarName)
    {
        if (string.IsNullOrEmpty(ToolbarName))
            return Fail(OAErrorCode.eSC_EmptyArgument);
        Display("Toolbar " + ToolbarName + " hidden");
        return Ok();
    }

    public void ShowRibbonTitlebar(bool Show)
    {
        Display("Ribbon title bar " + Shown(Show));
        Ok();
    }

    public void ShowMenubar(bool Show)
    {
        Display("Menu bar " + Shown(Show));
        Ok();
    }

    public void DisableStandardCommand(FileCommandType CmdType, bool Disable)
    {
        if (!Enum.IsDefined(typeof(FileCommandType), CmdType))
        {
            Fail(OAErrorCode.eSC_GenericError);
            return;
        }
        Display("Command " + CmdType + " " + Disabled(Disable));
        Ok();
    }
}

/// <summary>
/// The object that ActiveDocument and the application's ActiveWorkbook hand back.
/// </summary>
[ComVisible(true)]
public class Workbook
{
    readonly BeldeTecControl control;

    internal Workbook(BeldeTecControl control)
    {
        this.control = control;
    }

    public string Name => control.DocumentName;
    public string FullName => control.DocumentFullName;
}

/// <summary>
/// The object that GetApplication hands back.
/// </summary>
[ComVisible(true)]
public class Application
{
    readonly BeldeTecControl control;

    internal Application(BeldeTecControl control)
    {
        this.control = control;
    }

    public string Name => "EvviLix control stand-in";
    public Workbook ActiveWorkbook => control.DocumentName == "" ? null : new Workbook(control);
}
}
