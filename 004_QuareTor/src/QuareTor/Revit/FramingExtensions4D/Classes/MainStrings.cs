namespace QuareTor.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// English texts shown where the string table has no entry.
    /// </summary>
    public class MainStrings
    {
        public static MainStrings Instance { get; } = new MainStrings();

        public string InnerSheathing => "Inner Sheathing";

        public string OuterSheathing => "Outer Sheathing";
    }
}
