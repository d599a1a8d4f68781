/*
 * Gathers the settings for one tree-view configuration tab through chained setters and turns them
 * into a TreeViewTabProviderWithAddRemove. A caller starts with InitNew, calls any of the Set
 * methods in any order, and finishes with Build. Each setter stores its argument and returns the
 * same builder. Nothing is checked along the way, so a value that is never set reaches the tab as
 * null or false. The inner image is the one exception: it starts with a default path. Build can be
 * called more than once, and each call creates a new tab from the builder's current fields.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;
using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
public class AddRemoveConfigurationTabBuilder
{
    private string _tagName;

    private string _displayName;

    /// <summary>
    /// This default inner image stays in place unless SetTabInnerImage replaces it. Passing null to
    /// SetTabInnerImage replaces it with null.
    /// </summary>
    private string _tabInnerImage = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";

    private bool _tabOutterImageVisible;

    private string _groupBoxDisplayName;

    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;

    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

    private object _dataContext;

    /// <summary>
    /// Returns a fresh builder whose fields hold only their initial values.
    /// </summary>
    public static AddRemoveConfigurationTabBuilder InitNew()
    {
        return new AddRemoveConfigurationTabBuilder();
    }

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
        _tabInnerImage = tabInnerImage;
        return this;
    }

    /// <summary>
    /// The action is stored as given and passed to the tab's constructor in Build. Every tab built
    /// afterwards receives this same action reference.
    /// </summary>
    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _addTabAction = action;
        return this;
    }

    /// <summary>
    /// Like the add action, this is stored unchanged and passed to the constructor on each Build.
    /// </summary>
    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _removeTabAction = action;
        return this;
    }

    /// <summary>
    /// Becomes the built tab's Data. The object is passed by reference, not copied.
    /// </summary>
    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }

    /// <summary>
    /// Passes the add and remove actions to the constructor, then copies the remaining fields
    /// through an object initializer. Calling a setter after Build changes only later builds, never
    /// tabs already created.
    /// </summary>
    public TreeViewTabProviderWithAddRemove Build()
    {
        return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
        {
            TAG = _tagName,
            DisplayName = _displayName,
            TabInnerImage = _tabInnerImage,
            TabOutterImageVisible = _tabOutterImageVisible,
            GroupBoxDisplayName = _groupBoxDisplayName,
            Data = _dataContext
        };
    }
}
