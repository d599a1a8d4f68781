/*
 * Two ways a plate end is lengthened: calculated from the profile, or by other elements.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }
}
