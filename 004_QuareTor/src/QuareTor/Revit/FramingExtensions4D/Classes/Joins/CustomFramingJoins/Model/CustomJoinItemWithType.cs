using QuareTor.Revit.FramingExtensions4D.Classes.Framing.FramingJoins;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// An item of a custom join, with the framing type it is made of.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public CustomJoinItemDefinition JoinItemDefinition { get; set; } = new CustomJoinItemDefinition();
        public FramingTypeDefinition TypeDefinition { get; set; } = new FramingTypeDefinition();
    }

    public class CustomJoinItemDefinition
    {
        /// <summary>
        /// The item is turned on its side.
        /// </summary>
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }
}
