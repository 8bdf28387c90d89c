/*
 * Runs the viewer's HTTP and FTP transfer calls against real servers on the loopback address.
 * WebServer takes requests one at a time on a background task. It records the content type, body
 * and Authorization header of each POST so a test can inspect them once the call returns.
 * FtpServer starts python3's pyftpdlib module as a child process over a new temp folder. Its
 * constructor blocks until the port accepts a TCP connection. Tests build both servers inside
 * using blocks, so the listener and the process are shut down even when an assertion throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvviLix;
using Xunit;

/// <summary>
/// A web server on 127.0.0.1: GET /book.txt serves a workbook, any other GET is 404, and a POST
/// is kept with its Authorization header.
/// </summary>
sealed class WebServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    /// <summary>
    /// HttpListener prefixes must end in a slash, and this one covers every path on the port, so
    /// "/upload" and "/missing.txt" also reach Serve.
    /// </summary>
    public readonly string Url = "http://127.0.0.1:" + Ports.Free() + "/";
    /// <summary>
    /// Each POST overwrites this rather than appending, which lets a second post show that earlier
    /// parts are gone.
    /// </summary>
    public string Posted = "";
    /// <summary>
    /// Set on every POST, and null when the header is absent, because the header collection's
    /// indexer returns null for a missing name.
    /// </summary>
    public string Authorization;

    public WebServer()
    {
        listener.Prefixes.Add(Url);
        listener.Start();
        // The listener is already started, so requests sent right after construction are queued
        // rather than refused.
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                // Once Dispose closes the listener, this await throws and the catch below ends the
                // loop.
                context = await listener.GetContextAsync();
            }
            catch (Exception)
            {
                return;
            }
            // Stays empty for POST and 404 replies, so those responses close with no content.
            byte[] body = new byte[0];
            if (context.Request.HttpMethod == "POST")
            {
                using (var reader = new StreamReader(context.Request.InputStream))
                    Posted = context.Request.ContentType + "\n" + reader.ReadToEnd();
                Authorization = context.Request.Headers["Authorization"];
            }
            else if (context.Request.Url.AbsolutePath == "/book.txt")
                body = Encoding.UTF8.GetBytes("Name\tQty\nBolt\t12\n");
            else
                context.Response.StatusCode = 404;
            context.Response.OutputStream.Write(body, 0, body.Length);
            // The client's call completes only after this close, and Posted and Authorization are
            // assigned before it, so a test can read them as soon as HttpPost returns.
            context.Response.Close();
        }
    }

    public void Dispose()
    {
        listener.Close();
    }
}

/// <summary>
/// Debian's pyftpdlib serving a new folder on 127.0.0.1 to user "user" with password "pw".
/// </summary>
sealed class FtpServer : IDisposable
{
    public readonly string Folder = Screen.TempFolder();
    public readonly string Url;
    readonly Process process;

    public FtpServer()
    {
        int port = Ports.Free();
        Url = "ftp://127.0.0.1:" + port + "/";
        // Flags: bind address, port, write permission (-w), user name and password, and the root
        // folder that tests read and write directly.
        process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u user -P pw -d " + Folder)
        {
            UseShellExecute = false,
            RedirectStandardError = true,
        });
        process.ErrorDataReceived += (sender, line) => { };
        // Standard error is redirected and drained by a handler that drops each line, so the
        // server's log cannot fill the pipe and stall the child.
        process.BeginErrorReadLine();
        // Polls every 100 ms. The exception filter stops catching when tries reaches 100, so a
        // server that never listens fails the test after about ten seconds instead of hanging.
        for (int tries = 0; ; tries++)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                    return;
            }
            catch (SocketException) when (tries < 100)
            {
                Thread.Sleep(100);
            }
        }
    }

    public void Dispose()
    {
        // Waiting for exit ensures the process and its port are gone before the next test starts.
        process.Kill();
        process.WaitForExit();
    }
}

static class Ports
{
    public static int Free()
    {
        // Port 0 lets the system pick an unused loopback port, which is read back and then
        // released so a server can bind it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}

public class TransferTests : ControlTest
{
    [Fact]
    public void PostsStringsFilesAndTheOpenWorkbook()
    {
        string upload = Path.Combine(folder, "notes.txt");
        File.WriteAllText(upload, "file contents");
        // A workbook with a set cell gives HttpAddPostOpenedFile content to send, and "cell
        // contents" must then appear in the body.
        Assert.True(viewer.CreateNew());
        Assert.True(viewer.ExcelSetCellValue(1, 1, "cell contents"));

        using (var server = new WebServer())
        {
            Assert.True(viewer.HttpInit());
            Assert.True(viewer.HttpAddPostString("title", "Sales"));
            Assert.True(viewer.HttpAddPostFile(upload));
            Assert.True(viewer.HttpAddPostOpenedFile("sales.txt"));
            // The user name and password travel as HTTP Basic, whose header is "Basic " plus the
            // base64 of "user:pw", as checked below.
            Assert.True(viewer.HttpPost(server.Url + "upload", "user", "pw"));

            Assert.StartsWith("multipart/form-data", server.Posted);
            Assert.Contains("name=title", server.Posted);
            Assert.Contains("Sales", server.Posted);
            Assert.Contains("filename=notes.txt", server.Posted);
            Assert.Contains("file contents", server.Posted);
            Assert.Contains("filename=sales.txt", server.Posted);
            Assert.Contains("cell contents", server.Posted);
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:pw")), server.Authorization);

            // A new HttpInit followed by a post with no parts and no credentials shows that
            // earlier parts and credentials are not kept.
            Assert.True(viewer.HttpInit());
            Assert.True(viewer.HttpPost(server.Url + "upload"));
            Assert.DoesNotContain("Sales", server.Posted);
            Assert.Null(server.Authorization);
        }
    }

    [Fact]
    public void DownloadsAndOpensWorkbooks()
    {
        using (var server = new WebServer())
        {
            // The saved file takes the URL's last segment as its name and holds the served bytes
            // unchanged.
            string downloaded = viewer.HttpDownloadFileToTempDir(server.Url + "book.txt");
            Assert.Equal("book.txt", Path.GetFileName(downloaded));
            Assert.Equal("Name\tQty\nBolt\t12\n", File.ReadAllText(downloaded));

            Assert.True(viewer.HttpOpenFileFromStream(server.Url + "book.txt"));
            // Cells are addressed (column, row), so (2, 2) is the Qty of the Bolt row, "12".
            Assert.Equal("12", viewer.ExcelGetCellValue(2, 2));
        }
    }

    [Fact]
    public void HttpFailuresNameTheirCause()
    {
        using (var server = new WebServer())
        {
            // An ftp URL is refused before any request is made.
            Assert.False(viewer.HttpPost("ftp://127.0.0.1/upload"));
            Assert.Equal(OAErrorCode.eSC_NotHttpURL, Error);
            Assert.False(viewer.HttpOpenFileFromStream(server.Url + "missing.txt"));
            Assert.Equal(OAErrorCode.eSC_RequestFailed, Error);
            // A 404 leaves no workbook open.
            Assert.False(viewer.IsOpened());
        }
        // The port has just been released and nothing listens on it, so the connection itself
        // fails and the call returns "".
        Assert.Equal("", viewer.HttpDownloadFileToTempDir("http://127.0.0.1:" + Ports.Free() + "/book.txt"));
        Assert.Equal(OAErrorCode.eSC_ConnectFailed, Error);
        Assert.False(viewer.HttpAddPostFile(Path.Combine(folder, "missing.txt")));
        Assert.Equal(OAErrorCode.eSC_OpenUploadFileFailed, Error);
        // No workbook is open, so there is nothing to save for upload.
        Assert.False(viewer.HttpAddPostOpenedFile());
        Assert.Equal(OAErrorCode.eSC_SaveOpenedFileFailed, Error);
    }

    [Fact]
    public void UploadsAndDownloadsByFtp()
    {
        string local = Path.Combine(folder, "book.txt");
        File.WriteAllText(local, "Name\n");
        using (var server = new FtpServer())
        {
            Assert.True(viewer.FtpConnect(server.Url, "user", "pw"));
            Assert.True(viewer.FtpUploadFile(local, "book.txt", false));
            Assert.Equal("Name\n", File.ReadAllText(Path.Combine(server.Folder, "book.txt")));
            Assert.True(viewer.FtpDownloadFile("book.txt", Path.Combine(folder, "back.txt")));
            Assert.Equal("Name\n", File.ReadAllText(Path.Combine(folder, "back.txt")));
            Assert.True(viewer.FtpDisConnect());

            // A wrong password is refused at connect time rather than at the first transfer.
            Assert.False(viewer.FtpConnect(server.Url, "user", "wrong"));
            Assert.Equal(OAErrorCode.eSC_ConnectFailed, Error);
        }
    }

    [Fact]
    public void FtpUploadReplacesOnlyWhenToldTo()
    {
        string local = Path.Combine(folder, "book.txt");
        File.WriteAllText(local, "new\n");
        using (var server = new FtpServer())
        {
            string remote = Path.Combine(server.Folder, "book.txt");
            File.WriteAllText(remote, "old\n");
            Assert.True(viewer.FtpConnect(server.Url, "user", "pw"));
            // The remote file exists and replace is false, so the upload fails and "old" stays in
            // place.
            Assert.False(viewer.FtpUploadFile(local, "book.txt", false));
            Assert.Equal("old\n", File.ReadAllText(remote));
            Assert.True(viewer.FtpUploadFile(local, "book.txt", true));
            Assert.Equal("new\n", File.ReadAllText(remote));
        }
    }

    [Fact]
    public void FtpTransfersNeedAConnection()
    {
        string local = Path.Combine(folder, "book.txt");
        File.WriteAllText(local, "Name\n");
        using (var server = new FtpServer())
        {
            // No connection exists yet, so the upload is refused and, as the last assertion shows,
            // no file is created.
            Assert.False(viewer.FtpUploadFile(local, "book.txt", true));
            Assert.True(viewer.FtpConnect(server.Url, "user", "pw"));
            Assert.True(viewer.FtpDisConnect());
            // Disconnecting clears the connection, so a later download fails with the generic
            // code.
            Assert.False(viewer.FtpDownloadFile("book.txt", Path.Combine(folder, "back.txt")));
            Assert.Equal(OAErrorCode.eSC_GenericError, Error);
            Assert.False(File.Exists(Path.Combine(server.Folder, "book.txt")));
        }
    }
}
