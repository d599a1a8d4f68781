/*
 * Lists the framing member kinds a stud can have, with INVALID first as the default value 0. Each
 * Description is the English text shown when the string table has no entry; StudTypeUtilities
 * looks up "enumStudType" plus the member name.
 */
using System.ComponentModel;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        /// <summary>
        /// Has no Description, so its fallback text is its name.
        /// </summary>
        INVALID,
        [Description("Top Plate")]
        TopStud,
        [Description("Bottom Plate")]
        BottomStud,
        [Description("Stud")]
        VerticalStud,
        [Description("Nogging")]
        NoggingStud,
        [Description("Header")]
        HeaderStud,
        [Description("Top Support Header")]
        TopSupportHeaderStud,
        [Description("Sill")]
        SillStud,
        [Description("King Studs")]
        KingStud,
        [Description("Trimmer Studs")]
        TrimmerStud,
        [Description("Top Trimmer Studs")]
        TopTrimmerStud,
        [Description("Bottom Trimmer Studs")]
        BottomTrimmerStud,
        [Description("Top Cripple Studs")]
        TopCrippleStud,
        [Description("Bottom Cripple Studs")]
        BottomCripleStud,
        [Description("Free End")]
        WallEndFEnd
    }
}
