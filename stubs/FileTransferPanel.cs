// Stand-in for the viewer SDK: the SDK's file-transfer panel is not rebuilt, an empty UserControl stands in.
using System.Windows.Controls;

namespace GalreRo.RemoteCoreSDK.Viewer.WPF;

/// <summary>
/// Empty stand-in for the SDK's file-transfer panel.
/// </summary>
public class FileTransferPanel : UserControl
{
}
