/*
 * An empty subclass of FileTransferPanel under this namespace.
 */
using GalreRo.RemoteCoreSDK.Viewer.WPF;
namespace GalreRo.UI.WPF.Controls;

public class FTPanel : FileTransferPanel
{
}
