namespace QuareTor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Represents a single item in the sort mark sequence
    /// </summary>
    public class SortMarkViewItem
    {
        /// <summary>
        /// Gets or sets the current mark of the element
        /// </summary>
        public string CurrentMark { get; set; }

        /// <summary>
        /// Gets or sets the new mark of the element
        /// </summary>
        public string NewMark { get; set; }

        /// <summary>
        /// Gets or sets the index of the sort mark
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the last index of the sort mark
        /// </summary>
        public string LastSortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the calculated index of the sort mark
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the last calculated index of the sort mark
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Returns a string representation of the current instance
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // String concatenation turns a null property into an empty string, so a row with unset
            // values still yields the full line with empty fields rather than throwing. The label
            // wording does not always match the property name: CurrentMark has no space, and the
            // calculated values are shown as "Calculated Index" and "Last Calculated Index", so
            // text parsed or compared elsewhere must use these labels exactly.
            return "CurrentMark : " + CurrentMark
                + ", New Mark : " + NewMark
                + ", Sort Mark Id : " + SortMarkId
                + ", Last Sort Mark Id : " + LastSortMarkId 
                + ", Calculated Index : " + CalculatedSortMarkId
                + ", Last Calculated Index : " + LastCalculatedSortMarkId;
        }
    }
}
