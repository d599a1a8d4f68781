namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

/// <summary>
/// English texts of the CNC tabs, shown where the string table has no entry.
/// </summary>
public class CncTabsResources
{
    public static CncTabsResources Instance { get; } = new CncTabsResources();

    public string DisplayName => "Sheathing CNC Nailing";
}
