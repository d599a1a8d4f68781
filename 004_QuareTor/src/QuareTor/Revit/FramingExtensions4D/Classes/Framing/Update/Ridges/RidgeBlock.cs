/*
 * Pairs a ridge block's custom connection with its settings, which start as a fresh instance with
 * both flags true.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        /// <summary>
        /// Block has no initializer, so it stays null until assigned.
        /// </summary>
        public QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model.CustomConnectionBase Block { get; set; }
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
    }
    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
