namespace QuareTor.Revit.SmartAssemblies.TMP
{
    /// <summary>
    /// The pairs of opposite assembly views.
    /// </summary>
    public enum ViewTypeAbstarct
    {
        INVALID,
        FrontBack,
        LeftRight,
        TopBottom
    }
}
