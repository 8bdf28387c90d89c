/*
 * Drives the viewer's document, sheet, cell, print, view, protection and temp-file calls. Calls
 * that show or ask something run inside Screen.Run. Typed answers are fed in one line each, and
 * the tests count or search what was written. The Screen collection keeps these tests from running
 * alongside others that swap the process-wide console. OpenBook writes tab-separated text to
 * book.txt in the test folder and opens it. Cells are addressed (column, row): "a\tb" puts "b" at
 * (2, 1).
 */
using System;
using System.IO;
using System.Linq;
using EvviLix;
using Xunit;

[Collection("Screen")]
public class ViewerTests : ControlTest
{
    static string[] Lines(string shown)
    {
        // Empty lines are dropped so a trailing newline or blank output is not counted; for
        // example "a\tb", newline, "c", newline gives ["a\tb", "c"].
        return shown.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(line => line.Length > 0).ToArray();
    }

    string OpenBook(string text)
    {
        string file = Path.Combine(folder, "book.txt");
        File.WriteAllText(file, text);
        // Asserting here keeps a failed open from being blamed on the call under test; the path is
        // returned for comparison with GetDocumentFullName.
        Assert.True(viewer.Open(file));
        return file;
    }

    [Fact]
    public void FileDialogsOpenAndSaveWhatIsTyped()
    {
        string file = OpenBook("a\n");
        string copy = Path.Combine(folder, "copy.txt");
        viewer.CloseDoc();

        // Answers are read in call order: the first line picks the file to open, the second the
        // path to save to.
        string shown = Screen.Run(file + "\n" + copy + "\n", () =>
        {
            Assert.True(viewer.OpenFileDialog("Workbooks|*.txt"));
            Assert.True(viewer.SaveFileDialog());
        });
        Assert.Contains("Workbooks|*.txt", shown);
        Assert.Equal(copy, viewer.GetDocumentFullName());
        // Trim allows for a line ending the save may add.
        Assert.Equal("a", File.ReadAllText(copy).Trim());
    }

    [Fact]
    public void DialogAnsweredWithAnEmptyLineCancels()
    {
        string file = OpenBook("a\n");
        // One empty answer per dialog, each of which cancels and returns false.
        Screen.Run("\n\n\n\n", () =>
        {
            Assert.False(viewer.OpenFileDialog());
            Assert.False(viewer.SaveFileDialog());
            Assert.False(viewer.PrintDialog());
            Assert.False(viewer.PageSetupDialog());
        });
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
        // The cancelled dialogs leave the open document and its name untouched.
        Assert.Equal(file, viewer.GetDocumentFullName());
    }

    [Fact]
    public void PrintsTheSheet()
    {
        OpenBook("a\tb\n");
        string shown = Screen.Run("3\nA4\n", () =>
        {
            Assert.True(viewer.PrintOut(1, 1, 2));
            Assert.True(viewer.PrintDialog());
            Assert.True(viewer.PrintPreview());
            Assert.True(viewer.PrintPreviewExit());
            Assert.True(viewer.PageSetupDialog());
            Assert.True(viewer.DocPropertiesDialog());
        });
        Assert.Equal(5, Lines(shown).Count(line => line == "a\tb"));
        // DocPropertiesDialog shows the file name, full path and sheet count on one line.
        Assert.Contains("book.txt, " + Path.Combine(folder, "book.txt") + ", 1 sheets", shown);
    }

    [Fact]
    public void PrintKeepsToItsRules()
    {
        OpenBook("a\n");
        string shown = Screen.Run("", () =>
        {
            // Type.Missing stands for an omitted copy count and still prints. The refused calls
            // below print nothing, so exactly one "a" line is shown.
            Assert.True(viewer.PrintOut(Copies: Type.Missing));
            Assert.False(viewer.PrintOut(1, 2));
            Assert.False(viewer.PrintOut(Copies: 0));
            // No preview was started, so there is none to exit.
            Assert.False(viewer.PrintPreviewExit());
        });
        Assert.Single(Lines(shown), "a");
    }

    [Fact]
    public void WorksWithWorksheets()
    {
        OpenBook("first\n");
        // Sheet positions start at 1. The new sheet goes in at position 1 while the original stays
        // active, so the cell still reads "first" until sheet 1 is activated.
        Assert.True(viewer.ExcelAddWorkSheet(1));
        Assert.Equal(2, viewer.ExcelGetWorkSheetCount());
        Assert.Equal("first", viewer.ExcelGetCellValue(1, 1));
        Assert.True(viewer.ExcelActivateWorkSheet(1));
        Assert.Equal("", viewer.ExcelGetCellValue(1, 1));
        // Deleting the new sheet leaves the original active again.
        Assert.True(viewer.ExcelDeleteWorkSheet(1));
        Assert.Equal(1, viewer.ExcelGetWorkSheetCount());
        Assert.Equal("first", viewer.ExcelGetCellValue(1, 1));
    }

    [Fact]
    public void RefusesSheetsThatAreNotThere()
    {
        OpenBook("first\n");
        // The only sheet cannot be deleted. Position 2 does not exist, 3 is past where a sheet
        // could be added, and 0 is below the first position.
        Assert.False(viewer.ExcelDeleteWorkSheet(1));
        Assert.False(viewer.ExcelActivateWorkSheet(2));
        Assert.False(viewer.ExcelAddWorkSheet(3));
        Assert.False(viewer.ExcelActivateWorkSheet(0));
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
        Assert.Equal(1, viewer.ExcelGetWorkSheetCount());
    }

    [Fact]
    public void SetsCellsAndTheirSizes()
    {
        Assert.True(viewer.CreateNew());
        Assert.True(viewer.ExcelSetCellValue(3, 2, "x"));
        Assert.Equal("x", viewer.ExcelGetCellValue(3, 2));
        Assert.True(viewer.ExcelSetRowHeight(2, 20.5));
        Assert.True(viewer.ExcelSetColumnWidth(3, 12));
        Assert.False(viewer.ExcelSetRowHeight(2, 0));
        Assert.False(viewer.ExcelSetColumnWidth(0, 12));
    }

    [Fact]
    public void RowsAndColumnsMoveTheCellsBehindThem()
    {
        // Trace: inserting row 1 moves "a b" to row 2 and "c d" to row 3. Inserting column 2 moves
        // "b" and "d" to column 3, leaving (2, 2) empty. Deleting row 2 then brings "c _ d" up to
        // row 2. Deleting column 1 leaves "_ d", so "d" is at (2, 2).
        OpenBook("a\tb\nc\td\n");
        Assert.True(viewer.ExcelInsertRow(1));
        Assert.True(viewer.ExcelInsertColumn(2));
        Assert.Equal("a", viewer.ExcelGetCellValue(1, 2));
        Assert.Equal("", viewer.ExcelGetCellValue(2, 2));
        Assert.Equal("b", viewer.ExcelGetCellValue(3, 2));
        Assert.Equal("d", viewer.ExcelGetCellValue(3, 3));

        Assert.True(viewer.ExcelDeleteRow(2));
        Assert.True(viewer.ExcelDeleteColumn(1));
        Assert.Equal("d", viewer.ExcelGetCellValue(2, 2));
        Assert.Equal("", viewer.ExcelGetCellValue(1, 2));
        Assert.True(viewer.ExcelInsertPageBreakInRow(2));
        Assert.True(viewer.ExcelInsertPageBreakInColumn(2));
    }

    [Fact]
    public void PastesAndCopiesTabSeparatedText()
    {
        Assert.True(viewer.CreateNew());
        // "\r\n" separates rows and tabs separate columns, so "c" lands at column 1, row 2.
        Assert.True(viewer.ExcelPasteStringToWorksheet("a\tb\r\nc\r\n"));
        Assert.Equal("b", viewer.ExcelGetCellValue(2, 1));
        Assert.Equal("c", viewer.ExcelGetCellValue(1, 2));
        // The copy is written to the console as tab-separated rows, one line per row.
        string shown = Screen.Run("", () => Assert.True(viewer.ExcelCopyToClipboard()));
        Assert.Equal(new[] { "a\tb", "c" }, Lines(shown));
    }

    [Fact]
    public void ProtectionRefusesEditsUntilTheSamePassword()
    {
        OpenBook("a\n");
        // With contents protection every edit path is refused, a wrong or missing password does
        // not lift it, and the refused edits leave the value unchanged and the document not dirty.
        Assert.True(viewer.ProtectDoc((int)XlProtectType.XlProtectTypeContents, "secret"));
        Assert.False(viewer.ExcelSetCellValue(1, 1, "b"));
        Assert.False(viewer.ExcelInsertRow(1));
        Assert.False(viewer.ExcelAddWorkSheet(1));
        Assert.False(viewer.ExcelPasteStringToWorksheet("b"));
        Assert.False(viewer.UnProtectDoc("wrong"));
        Assert.False(viewer.UnProtectDoc());
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
        Assert.Equal("a", viewer.ExcelGetCellValue(1, 1));
        Assert.False(viewer.IsDirty());

        Assert.True(viewer.UnProtectDoc("secret"));
        Assert.True(viewer.ExcelSetCellValue(1, 1, "b"));
        // Normal protection set without a password is lifted by UnProtectDoc with no argument.
        Assert.True(viewer.ProtectDoc((int)XlProtectType.XlProtectTypeNormal));
        Assert.True(viewer.UnProtectDoc());
    }

    [Fact]
    public void ChangesTheView()
    {
        OpenBook("a\n");
        string shown = Screen.Run("", () =>
        {
            Assert.True(viewer.DisplayGridline(false));
            Assert.True(viewer.SwitchViewType((int)XlViewType.xlPageBreakPreview));
            Assert.True(viewer.ViewZoomTo(150));
            Assert.True(viewer.DisableViewRightClickMenu(true));
            Assert.False(viewer.ViewZoomTo(9));
            Assert.False(viewer.ViewZoomTo(401));
            Assert.False(viewer.SwitchViewType(3));
        });
        // Each accepted call writes one line and refused calls write none, giving four lines.
        Assert.Equal(4, Lines(shown).Length);
        Assert.Contains("xlPageBreakPreview", shown);
        Assert.Contains("150%", shown);
    }

    [Fact]
    public void ChangesCommandsAndToolbars()
    {
        string shown = Screen.Run("", () =>
        {
            Assert.True(viewer.DisableFileCommand(WdUIType.wdUIDisableSaveAs, true));
            viewer.DisableStandardCommand(FileCommandType.FilePrint, true);
            Assert.True(viewer.UpdateOffice2003ToolbarButton(3, false, true));
            Assert.True(viewer.InvisibleOffice2003Toolbar("Standard"));
            viewer.ShowRibbonTitlebar(false);
            viewer.ShowMenubar(true);
        });
        // The void calls still leave the code at eSC_Ok after the others succeed.
        Assert.Equal(OAErrorCode.eSC_Ok, Error);
        // One line per call, six in all.
        Assert.Equal(6, Lines(shown).Length);
        Assert.Contains("wdUIDisableSaveAs", shown);
        Assert.Contains("FilePrint", shown);
        Assert.Contains("Standard", shown);
    }

    [Fact]
    public void ErrorCodeNamesTheLastFailure()
    {
        // No document is open yet, so setting a cell fails with the generic code.
        Assert.False(viewer.ExcelSetCellValue(1, 1, "a"));
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
        Assert.False(viewer.InvisibleOffice2003Toolbar(""));
        Assert.Equal(OAErrorCode.eSC_EmptyArgument, Error);
        Assert.False(viewer.Open(""));
        Assert.Equal(OAErrorCode.eSC_EmptyArgument, Error);
        Assert.True(viewer.CreateNew());
        // A success resets the code, so it reflects the most recent call rather than the first
        // failure.
        Assert.Equal(OAErrorCode.eSC_Ok, Error);
        Assert.False(viewer.DisableFileCommand((WdUIType)3, true));
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
    }

    [Fact]
    public void TempFilesKeepTheirNameAndAreCleared()
    {
        string first = viewer.GetTempFilePath(Path.Combine(folder, "report.txt"));
        // The same name asked for twice yields two different paths, so callers do not overwrite
        // each other.
        string second = viewer.GetTempFilePath("report.txt");
        string fresh = viewer.GetTempFilePath();
        Assert.Equal("report.txt", Path.GetFileName(first));
        Assert.NotEqual(first, second);
        Assert.NotEqual("", Path.GetFileName(fresh));
        File.WriteAllText(first, "x");
        File.WriteAllText(fresh, "y");

        // Clearing removes files written at paths handed out earlier, both named and unnamed.
        Assert.True(viewer.ClearTempFiles());
        Assert.False(File.Exists(first));
        Assert.False(File.Exists(fresh));
    }

    [Fact]
    public void HandsBackAutomationObjects()
    {
        Assert.Null(viewer.ActiveDocument());
        // The application object is taken before any workbook is open. After OpenBook its
        // ActiveWorkbook names the new book, so it reflects the current state rather than a copy
        // taken at call time.
        dynamic application = viewer.GetApplication();
        Assert.Null(application.ActiveWorkbook);

        string file = OpenBook("a\n");
        dynamic document = viewer.ActiveDocument();
        Assert.Equal("book.txt", document.Name);
        Assert.Equal(file, document.FullName);
        Assert.NotEqual("", application.Name);
        Assert.Equal("book.txt", application.ActiveWorkbook.Name);
    }
}
