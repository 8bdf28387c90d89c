/*
 * Names 31 option codes for the UIType argument of DisableFileCommand in _DBeldeTec. Each code is
 * a different single bit, from 1 up to 0x40000000.
 */
namespace EvviLix
{
/// <summary>
/// Without a Flags attribute, wdUIDisableNew | wdUIDisableOpen is the unnamed value 6, and ToString
/// renders it as "6".
/// </summary>
public enum WdUIType
{
    wdUIDisableClose = 0x100,
    wdUIDisableCopyButton = 0x40000,
    wdUIDisableCutButton = 0x80000,
    wdUIDisableNew = 2,
    wdUIDisableOfficeButton = 1,
    wdUIDisableOpen = 4,
    wdUIDisablePermissionRestrictMenu = 0x4000,
    wdUIDisablePrepareMenu = 0x2000,
    wdUIDisablePrint = 0x200,
    wdUIDisablePrintPreview = 0x800,
    wdUIDisablePrintQuick = 0x400,
    wdUIDisablePublishMenu = 0x10000,
    wdUIDisableSave = 0x10,
    wdUIDisableSaveAs = 0x20,
    wdUIDisableSaveAsMenu = 0x1000,
    wdUIDisableSendAsAttachment = 0x40,
    wdUIDisableSendMenu = 0x8000,
    wdUIDisableServerTasksMenu = 0x20000,
    wdUIDisableUpgradeDocument = 8,
    wdUIHideMenuAddIns = 0x10000000,
    wdUIHideMenuDeveloper = 0x8000000,
    wdUIHideMenuEdit = 0x40000000,
    wdUIHideMenuFormat = 0x20000000,
    wdUIHideMenuHome = 0x100000,
    wdUIHideMenuInsert = 0x200000,
    wdUIHideMenuMailings = 0x1000000,
    wdUIHideMenuPageLayout = 0x400000,
    wdUIHideMenuReferences = 0x800000,
    wdUIHideMenuReview = 0x2000000,
    wdUIHideMenuTool = 0x80,
    wdUIHideMenuView = 0x4000000
}
}
