/*
 * Declares three int-backed enums of named numeric codes for file formats, protection kinds and
 * view modes. Nothing here runs; the members are constants that callers cast to int.
 */
namespace EvviLix
{
public enum XlFileFormat
{
    xlAddIn = 0x12,
    xlCSV = 6,
    xlCSVMac = 0x16,
    xlCSVMSDOS = 0x18,
    xlCSVWindows = 0x17,
    xlDBF2 = 7,
    xlDBF3 = 8,
    xlDBF4 = 11,
    xlDIF = 9,
    xlExcel2 = 0x10,
    xlExcel2FarEast = 0x1b,
    xlExcel3 = 0x1d,
    xlExcel4 = 0x21,
    xlExcel5 = 0x27,
    /// <summary>
    /// Shares 0x27 with xlExcel5, and xlOpenXMLWorkbook shares 0x33 with xlWorkbookDefault. Turning
    /// such a number back into a name may give either member, so compare values, not ToString
    /// output.
    /// </summary>
    xlExcel7 = 0x27,
    xlExcel9795 = 0x2b,
    xlExcel4Workbook = 0x23,
    xlIntlAddIn = 0x1a,
    xlIntlMacro = 0x19,
    xlWorkbookNormal = -4143,
    xlSYLK = 2,
    xlTemplate = 0x11,
    xlCurrentPlatformText = -4158,
    xlTextMac = 0x13,
    xlTextMSDOS = 0x15,
    xlTextPrinter = 0x24,
    xlTextWindows = 20,
    xlWJ2WD1 = 14,
    xlWK1 = 5,
    xlWK1ALL = 0x1f,
    xlWK1FMT = 30,
    xlWK3 = 15,
    xlWK4 = 0x26,
    xlWK3FM3 = 0x20,
    xlWKS = 4,
    xlWorks2FarEast = 0x1c,
    xlWQ1 = 0x22,
    xlWJ3 = 40,
    xlWJ3FJ3 = 0x29,
    xlUnicodeText = 0x2a,
    xlHtml = 0x2c,
    xlWorkbookDefault = 0x33,
    xlOpenXMLAddIn = 0x37,
    xlOpenXMLTemplate = 0x36,
    xlOpenXMLTemplateMacroEnabled = 0x35,
    xlOpenXMLWorkbook = 0x33,
    xlOpenXMLWorkbookMacroEnabled = 0x34
}

/// <summary>
/// Every member is a distinct single bit, but there is no Flags attribute, so Normal|Window (3)
/// prints as "3".
/// </summary>
public enum XlProtectType
{
    XlProtectTypeContents = 0x20,
    XlProtectTypeDrawingObjects = 0x10,
    XlProtectTypeNormal = 1,
    XlProtectTypeScenarios = 0x40,
    XlProtectTypeStruct = 4,
    XlProtectTypeUserInterfaceOnly = 0x80,
    XlProtectTypeWindow = 2
}

public enum XlViewType
{
    xlNormalView = 1,
    xlPageBreakPreview = 2
}
}
