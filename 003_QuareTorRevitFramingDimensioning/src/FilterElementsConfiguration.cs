/*
 * Keeps which elements a rule filters: face-based, hosted or both.
 */
namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
