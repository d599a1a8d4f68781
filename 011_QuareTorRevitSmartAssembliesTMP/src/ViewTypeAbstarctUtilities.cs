/*
 * Maps an assembly view type to the pair of opposite directions it looks along: front/back,
 * left/right or top/bottom. The detail-section and plan-detail checks run first, then a switch
 * handles the plain elevations and plans, and anything unmatched yields INVALID.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.WorkShop;

namespace QuareTor.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // These checks take precedence over the switch below, so a value they accept gets its
            // result here even if the switch would map it differently.
            if (assViewType.IsDetailSectionA())
            {
                return ViewTypeAbstarct.FrontBack;
            }
            else if (assViewType.IsDetailSectionB())
            {
                return ViewTypeAbstarct.LeftRight;
            }
            else if (assViewType.IsPlanDetail())
            {
                return ViewTypeAbstarct.TopBottom;
            }
            else
            {
                switch (assViewType)
                {
                    case RevitAssemblyViewType.Elevation_Back:
                    case RevitAssemblyViewType.Elevation_Front:
                        return ViewTypeAbstarct.FrontBack;
                    case RevitAssemblyViewType.Plan_Bottom:
                    case RevitAssemblyViewType.Plan_Top:
                        return ViewTypeAbstarct.TopBottom;
                    case RevitAssemblyViewType.Elevation_Left:
                    case RevitAssemblyViewType.Elevation_Right:
                        return ViewTypeAbstarct.LeftRight;
                    default:
                        break;

                }
                // Unmatched view types come back as INVALID rather than throwing, so callers must
                // check for it.
                return ViewTypeAbstarct.INVALID;
            }
        }
    }
}
