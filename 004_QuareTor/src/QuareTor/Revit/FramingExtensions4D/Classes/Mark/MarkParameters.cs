/*
 * Holds the mark and wood grade for a framing element and writes them to it through
 * FramingParameterUtils.
 */
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParameters
    {
        public string Mark { get; set; } = "";
        public string WoodGrade { get; set; } = "";

        public MarkParameters()
        {
        }

        /// <summary>
        /// Always writes Mark, and writes FM Wood Grade only when asked. An element lacking either
        /// parameter is skipped for it. Both values start as empty strings.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", WoodGrade);
            }
        }
    }
}
