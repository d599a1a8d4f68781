namespace QuareTor.Common
{
    /// <summary>
    /// What identifies an element type: name, family, unique id and size.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
