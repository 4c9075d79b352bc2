// Stand-in for the viewer SDK: only what GalreRo.UI.WPF.Controls uses.
using System.IO;

namespace GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Operations;

/// <summary>
/// One file conflict of a transfer; ConfirmAction records the answer for the waiting transfer.
/// </summary>
public class FilesConflictContext
{
    public FileInfo SourceFileInfo { get; }
    public FileInfo TargetFileInfo { get; }
    public string PathToTargetFile => TargetFileInfo.FullName;

    public TargetFileExistAction? ChosenAction { get; private set; }
    public bool ShouldApplyToOtherConflicts { get; private set; }

    public FilesConflictContext(FileInfo sourceFileInfo, FileInfo targetFileInfo)
    {
        SourceFileInfo = sourceFileInfo;
        TargetFileInfo = targetFileInfo;
    }

    public void ConfirmAction(TargetFileExistAction action, bool shouldApplyToOtherConflicts)
    {
        ChosenAction = action;
        ShouldApplyToOtherConflicts = shouldApplyToOtherConflicts;
    }
}
