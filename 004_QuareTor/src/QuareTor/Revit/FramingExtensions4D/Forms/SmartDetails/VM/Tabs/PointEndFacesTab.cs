/*
 * Configures one tab view model: the constructor hands the weak add and remove callbacks and their
 * can-add and can-remove checks unchanged to the base tab, then sets the tab's tag and its image.
 */
using System.Runtime.InteropServices;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace QuareTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
                                base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Pack URI to an image resource in this assembly; only the file name comes from
            // LocalizedFileNameProvider, and the folder path stays fixed.
            TabInnerImage = $@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
