namespace QuareTor.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// What identifies a wall, floor or roof type in a saved configuration.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public string Name { get; set; }
        public string UniqueId { get; set; }

        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
            UniqueId = hostType.UniqueId;
        }
    }
}
