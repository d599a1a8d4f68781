/*
 * Bundles a Revit view, a list of elements or linked elements, and a tagging configuration into
 * one mutable holder with no logic of its own.
 */
#region Usings

using System.Collections.Generic;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using QuareTor.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;

#endregion

class ElementsToTag
{
    public View View { get; set; }

    public List<ElementOrLinkedElement> ElementsComb { get; set; }

    public TaggingConfiguration TagConfig { get; set; }
}
