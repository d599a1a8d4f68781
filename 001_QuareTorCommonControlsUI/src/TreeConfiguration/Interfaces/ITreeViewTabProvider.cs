namespace QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;

/// <summary>
///     A tab of the tree configuration window, found by its TAG.
/// </summary>
public interface ITreeViewTabProvider
{
    string TAG { get; }

    string DisplayName { get; }

    string GroupBoxDisplayName { get; }
}
