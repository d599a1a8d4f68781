/*
 * Sets up a second tab view model the same way: all four weak delegates go straight to the base
 * constructor, and the body only assigns a tag string and an image URI.
 */
using System;
using System.Runtime.InteropServices;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace QuareTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase     
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
                                 base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";

            // The verbatim string keeps the backslashes literal; the folder is fixed and only the
            // file name is chosen by LocalizedFileNameProvider.
            TabInnerImage = $@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";

        }
    }
}
