// Stand-in for the viewer SDK: only what GalreRo.UI.WPF.Controls uses.
using System.IO;

namespace GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Data;

/// <summary>
/// A file or folder node of a transfer tree.
/// </summary>
public class FileSystemNodeModel
{
    public FileSystemInfo Info { get; }
    public FileSystemNodeModel Parent { get; }

    public FileSystemNodeModel(FileSystemInfo info, FileSystemNodeModel parent)
    {
        Info = info;
        Parent = parent;
    }
}
