using System.Collections.ObjectModel;

namespace QuareTor.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
