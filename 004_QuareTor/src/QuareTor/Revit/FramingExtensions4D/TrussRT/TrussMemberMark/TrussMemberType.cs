/*
 * Lists the kinds of truss member, each tagged with a Localized attribute that pairs a label key
 * with an English label.
 */
using QuareTor.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
using QuareTor.Revit.FramingExtensions4D.Translation;

namespace QuareTor.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    public enum TrussMemberType
    {
        /// <summary>
        /// Invalid is declared first, so it has the value zero and is what an unset TrussMemberType
        /// holds by default.
        /// </summary>
        [Localized("labelInvalid", "Invalid")]
        Invalid,
        [Localized("labelTopChord", "Top Chord")]
        TopChord,
        [Localized("labelBottomChord", "Bottom Chord")]
        BottomChord,
        [Localized("labelVerticalWeb", "Vertical Web")]
        VerticalWeb,
        [Localized("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb,
    }

}
