/*
 * Describes one end of a framing member as a Revit plane plus how its lengthening is decided, with
 * an optional bag of serialized extra settings that is created on first write.
 */
#region using
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;
#endregion

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;
        public readonly Plane Plane;
        public AdditionalSerializableSettingsBase? Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        public static EndLengthen? CreateOrSetToPoint(EndLengthen? endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // The plane sits at origin moved along normal by distance, e.g. origin (0,0,0), normal
            // (1,0,0), distance 2 gives (2,0,0), and is marked as lengthened by other elements.
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings start null, so the first write creates the store.
            Settings ??= new AdditionalSerializableSettingsBase();
            Settings.SetSerializedSetting(key, value);
        }
    }
}
