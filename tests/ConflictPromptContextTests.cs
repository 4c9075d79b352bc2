/*
 * Checks that ConflictPromptContext's FinishCommand writes its command parameter and the
 * ShouldApplyToOtherConflicts setting into the wrapped FilesConflictContext, and that a null
 * parameter records Cancel with the flag false.
 */
using System.IO;

using GalreRo.RemoteCoreSDK.Viewer.FileTransfer.Operations;
using GalreRo.UI.WPF.Controls;
using Xunit;

namespace GalreRo.UI.WPF.Controls.Tests;

public class ConflictPromptContextTests
{
    /// <summary>
    /// Each test gets a fresh conflict whose target sits under "out", so the two paths differ.
    /// </summary>
    private static FilesConflictContext NewConflict() =>
        new(new FileInfo("a.txt"), new FileInfo(Path.Combine("out", "a.txt")));

    [Fact]
    public void FinishCommandHandsActionAndFlagToConflict()
    {
        var conflict = NewConflict();
        var prompt = new ConflictPromptContext(conflict) { ShouldApplyToOtherConflicts = true };

        prompt.FinishCommand.Execute(TargetFileExistAction.Skip);

        Assert.Equal(TargetFileExistAction.Skip, conflict.ChosenAction);
        Assert.True(conflict.ShouldApplyToOtherConflicts);
        // The prompt exposes the conflict's full target path.
        Assert.Equal(conflict.TargetFileInfo.FullName, prompt.PathToTargetFile);
    }

    [Fact]
    public void FinishCommandWithoutActionCancels()
    {
        var conflict = NewConflict();

        // The flag is left at its default here, so false is expected.
        new ConflictPromptContext(conflict).FinishCommand.Execute(null);

        Assert.Equal(TargetFileExistAction.Cancel, conflict.ChosenAction);
        Assert.False(conflict.ShouldApplyToOtherConflicts);
    }
}
