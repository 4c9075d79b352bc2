// Stand-in for the viewer SDK: only what GalreRo.UI.WPF.Controls uses.
namespace GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Operations;

/// <summary>
/// The answers of a "target file already exists" prompt.
/// </summary>
public enum TargetFileExistAction
{
    Overwrite,
    Skip,
    Cancel
}
