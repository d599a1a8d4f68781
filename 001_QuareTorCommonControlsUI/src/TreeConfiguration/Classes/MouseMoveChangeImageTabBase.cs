using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace QuareTor.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
///     Tab whose image is built from a folder path and a base image name.
/// </summary>
public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
{
    public MouseMoveChangeImageTabBase()
        : base(null, null)
    {
    }

    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                       WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
    }

    public string BaseImagePath { get; set; }

    public string BaseImageName { get; set; }

    /// <summary>
    ///     Sets the 2D image of BaseImageName in BaseImagePath as the tab image.
    /// </summary>
    public void SetDefaultImages()
    {
        TabInnerImage = $"{BaseImagePath}{BaseImageName}_2D.png";
    }
}
