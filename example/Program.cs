// Opens the workbook file named by the first argument (or creates a new one), sets the cells given
// as COLUMN,ROW=VALUE, saves it under that name and prints what it reads back.
using System;
using System.Linq;
using EvviLix;
using EvviLix.Stubs;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: FILE [COLUMN,ROW=VALUE ...]");
            return 2;
        }
        BeldeTecControl.Register();
        BeldeTec viewer = new BeldeTec();
        // Opens the file if it exists and otherwise starts a new workbook; a false result ends the
        // run through Failed.
        if (!(System.IO.File.Exists(args[0]) ? viewer.Open(args[0]) : viewer.CreateNew()))
            return Failed(viewer, "open");
        // Each argument splits at its first '=' only, so "3,2=a=b" gives Column 3, Row 2 and Value
        // "a=b". Without '=' the value is empty, and a non-number or a missing comma throws.
        var cells = args.Skip(1).Select(arg => arg.Split(new[] { '=' }, 2))
            .Select(parts => (Place: parts[0].Split(','), Value: parts.Length > 1 ? parts[1] : ""))
            .Select(cell => (Column: int.Parse(cell.Place[0]), Row: int.Parse(cell.Place[1]), cell.Value))
            .ToList();
        foreach (var cell in cells)
            if (!viewer.ExcelSetCellValue(cell.Column, cell.Row, cell.Value))
                return Failed(viewer, "set cell");
        Console.WriteLine("dirty before save: " + viewer.IsDirty());
        if (!viewer.SaveAs(args[0]))
            return Failed(viewer, "save");
        Console.WriteLine(viewer.GetDocumentFullName() + " dirty: " + viewer.IsDirty());
        foreach (var cell in cells)
            Console.WriteLine(cell.Column + "," + cell.Row + " = " + viewer.ExcelGetCellValue(cell.Column, cell.Row));
        // No SaveChanges argument is given, so the component receives it as missing.
        viewer.CloseDoc();
        return 0;
    }

    /// <summary>
    /// Casts the raw code to OAErrorCode for printing; exit code 1 marks a failed call, and 2 marks
    /// a usage error.
    /// </summary>
    static int Failed(BeldeTec viewer, string what)
    {
        Console.Error.WriteLine(what + " failed: " + (OAErrorCode)viewer.GetErrorCode());
        return 1;
    }
}
