/*
 * Wraps one file conflict for a prompt view: shows the source and target files through node models
 * and the target path. FinishCommand reports the user's choice and the apply-to-others flag back
 * to the conflict context.
 */
using System.Windows.Input;

using GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Data;
using GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Operations;
using GalreRo.UI.WPF.MVVM;

namespace GalreRo.UI.WPF.Controls;
public class ConflictPromptContext
{
    private readonly FilesConflictContext _conflictContext;
    public FileSystemNodeModel SourceFileModel { get; }
    public FileSystemNodeModel TargetFileModel { get; }

    public string PathToTargetFile => _conflictContext.PathToTargetFile;

    public bool ShouldApplyToOtherConflicts { get; set; }
    public ICommand FinishCommand { get; }

    public ConflictPromptContext(FilesConflictContext conflictContext)
    {
        _conflictContext = conflictContext;
        FinishCommand =
            new RelayCommand(ConfirmAction);

        // The second constructor argument is passed as null for both models.
        SourceFileModel = new FileSystemNodeModel(
            conflictContext.SourceFileInfo,
            null);
        TargetFileModel = new FileSystemNodeModel(
            conflictContext.TargetFileInfo,
            null);
    }

    private void ConfirmAction(object parameter)
    {
        // Any parameter that is not a TargetFileExistAction, including null, is treated as Cancel.
        // So a button bound without a parameter cancels rather than failing.
        var targetFileExistAction =
            parameter is TargetFileExistAction action
                ? action
                : TargetFileExistAction.Cancel;

        // The checkbox value is read only at this moment, so changes to it after confirming have
        // no effect.
        _conflictContext.ConfirmAction(
            targetFileExistAction,
            ShouldApplyToOtherConflicts);
    }
}
