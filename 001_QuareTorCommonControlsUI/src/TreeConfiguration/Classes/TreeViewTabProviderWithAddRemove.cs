/*
 * Gives a tab add and remove commands that pass the tab itself to weak callbacks, plus an inner
 * image path and an outer-image flag that notify bindings when set. The constructor builds both
 * RelayCommands over the four readonly fields, so the callbacks are fixed for the tab's lifetime.
 */
using QuareTor.Wpf.Extensions.Base;
using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace QuareTor.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
///     Tab whose add and remove commands hand the tab itself to the weak actions; without the
///     weak funcs both commands stay enabled.
/// </summary>
public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
{
    private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
    private readonly WeakFunc<bool> _canAddTab;
    private readonly WeakFunc<bool> _canRemoveTab;
    private string _tabInnerImage;
    private bool _tabOutterImageVisible;

    /// <summary>
    /// Chains to the four-argument constructor with null can-execute funcs, which leaves both
    /// commands always enabled.
    /// </summary>
    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        : this(addTabAction, removeTabAction, null, null)
    {
    }

    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
    {
        _addTabAction = addTabAction;
        _removeTabAction = removeTabAction;
        _canAddTab = canAddTab;
        _canRemoveTab = canRemoveTab;

        // A null action makes the command a no-op when run. The can-execute lambda calls the weak
        // func on every query, so the command's enabled state can change between queries.
        AddTabCommand = new RelayCommand(p => _addTabAction?.Execute(this), p => _canAddTab == null || _canAddTab.Execute());
        RemoveTabCommand = new RelayCommand(p => _removeTabAction?.Execute(this), p => _canRemoveTab == null || _canRemoveTab.Execute());
    }

    public RelayCommand AddTabCommand { get; }

    public RelayCommand RemoveTabCommand { get; }

    public string TabInnerImage
    {
        get => _tabInnerImage;
        set
        {
            _tabInnerImage = value;
            OnPropertyChanged(nameof(TabInnerImage));
        }
    }

    public bool TabOutterImageVisible
    {
        get => _tabOutterImageVisible;
        set
        {
            _tabOutterImageVisible = value;
            OnPropertyChanged(nameof(TabOutterImageVisible));
        }
    }

    /// <summary>
    /// Data raises no PropertyChanged, so bindings do not see later assignments.
    /// </summary>
    public object Data { get; set; }
}
