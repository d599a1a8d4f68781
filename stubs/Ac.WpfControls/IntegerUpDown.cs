// Stand-in for the Ac.WpfControls library (the maker's WPF controls): the integer spin box.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
