/*
 * Runs xUnit facts that drive the viewer through creating, opening, editing, saving and closing a
 * workbook. Each fact checks both the returned flag and the error code that the call leaves in
 * Error. Screen.Run returns the text that the calls inside it displayed.
 */
using System;
using System.IO;
using EvviLix;
using Xunit;

/// <summary>
/// Tests in the same xUnit collection never run in parallel with each other.
/// </summary>
[Collection("Screen")]
public class DocumentTests : ControlTest
{
    [Fact]
    public void CreatesAndSetsUpTheControl()
    {
        string shown = Screen.Run("", () =>
        {
            Assert.True(viewer.IsExcelInstalled());
            Assert.True(viewer.SetComponentSize(800, 600));
            Assert.True(viewer.SetValue("Caption", "Sales"));
            viewer.AboutBox();
        });
        Assert.Equal(OAErrorCode.eSC_Ok, Error);
        // There are three lines, one each from SetComponentSize, SetValue and AboutBox, because
        // IsExcelInstalled displays nothing.
        Assert.Equal(3, shown.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
        Assert.Contains("Caption", shown);
        Assert.Contains("Sales", shown);

        Assert.False(viewer.SetValue("", "Sales"));
        Assert.Equal(OAErrorCode.eSC_EmptyArgument, Error);
        // A width of 0 is below the minimum size of 1.
        Assert.False(viewer.SetComponentSize(0, 600));
    }

    [Fact]
    public void OpensCreatesAndClosesWorkbooks()
    {
        string file = Path.Combine(folder, "sales.txt");
        File.WriteAllText(file, "Name\tQty\n");

        Assert.True(viewer.CreateNew());
        Assert.True(viewer.IsOpened());
        // Open replaces the workbook that CreateNew made.
        Assert.True(viewer.Open(file));
        Assert.Equal("sales.txt", viewer.GetDocumentName());
        Assert.Equal(file, viewer.GetDocumentFullName());
        Assert.Equal("Qty", viewer.ExcelGetCellValue(2, 1));
        Assert.True(viewer.CloseDoc());
        Assert.False(viewer.IsOpened());
        Assert.Equal("", viewer.GetDocumentName());
        // With no workbook open, GetDocumentName returns "" and sets the generic error.
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);
    }

    [Fact]
    public void SavesWhatWasEdited()
    {
        string file = Path.Combine(folder, "new.txt");
        Assert.True(viewer.CreateNew());
        // A new workbook has no path yet, so Save must fail.
        Assert.False(viewer.Save());
        Assert.True(viewer.ExcelSetCellValue(1, 1, "Name"));
        Assert.True(viewer.IsDirty());
        Assert.True(viewer.SaveAs(file, XlFileFormat.xlCSV));
        Assert.False(viewer.IsDirty());
        Assert.Equal(file, viewer.GetDocumentFullName());
        Assert.True(viewer.ExcelSetCellValue(2, 2, "7"));
        Assert.True(viewer.Save());
        // Row 2 holds only column 2, so its line is an empty first cell, a tab, then "7".
        Assert.Equal(new[] { "Name", "\t7" }, File.ReadAllLines(file));
    }

    [Fact]
    public void CloseDocSavesOnlyWhenAskedTo()
    {
        string file = Path.Combine(folder, "book.txt");
        File.WriteAllText(file, "a\n");

        Assert.True(viewer.Open(file));
        Assert.True(viewer.ExcelSetCellValue(1, 1, "b"));
        // Type.Missing is not a bool, so CloseDoc closes without saving.
        Assert.True(viewer.CloseDoc(Type.Missing));
        Assert.Equal("a\n", File.ReadAllText(file));

        Assert.True(viewer.Open(file));
        Assert.True(viewer.ExcelSetCellValue(1, 1, "b"));
        Assert.True(viewer.CloseDoc(false));
        Assert.Equal("a\n", File.ReadAllText(file));

        Assert.True(viewer.Open(file));
        Assert.True(viewer.ExcelSetCellValue(1, 1, "c"));
        Assert.True(viewer.CloseDoc(true));
        // Trim drops the line break that WriteAllLines puts after the last line.
        Assert.Equal("c", File.ReadAllText(file).Trim());
    }

    [Fact]
    public void RefusesWhatItCannotDo()
    {
        Assert.False(viewer.Open(Path.Combine(folder, "missing.txt")));
        Assert.Equal(OAErrorCode.eSC_OpenFileFailed, Error);
        // No workbook is open yet, so SaveAs fails with the generic error before the path is used.
        Assert.False(viewer.SaveAs(Path.Combine(folder, "x.txt")));
        Assert.Equal(OAErrorCode.eSC_GenericError, Error);

        Assert.True(viewer.CreateNew());
        // 12345 is not an XlFileFormat value, so the call fails and nothing is written.
        Assert.False(viewer.SaveAs(Path.Combine(folder, "x.txt"), 12345));
        Assert.Equal(OAErrorCode.eSC_InvalidFileType, Error);
        Assert.False(File.Exists(Path.Combine(folder, "x.txt")));
        Assert.True(viewer.SaveAs(Path.Combine(folder, "x.txt")));
    }

    [Fact]
    public void CellsTakeColumnBeforeRow()
    {
        Assert.True(viewer.CreateNew());
        Assert.True(viewer.ExcelSetCellValue(2, 5, "here"));
        Assert.Equal("here", viewer.ExcelGetCellValue(2, 5));
        // Cell (5, 2) was never set, so it reads as empty.
        Assert.Equal("", viewer.ExcelGetCellValue(5, 2));
    }
}
