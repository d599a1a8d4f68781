/*
 * Keeps both face-based and hosted elements, or just one kind.
 */
namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public enum PointFaceOrHostBasedFilter
    {
        Both,
        OnlyFaceBased,
        OnlyHosted
    }
}
