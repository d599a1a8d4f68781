/*
 * Adds two text values, Framing and Framing Layer, to the base mark parameters and writes them
 * onto a Revit element.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.FrameHost;

public class MarkParametersWithFramingLayer : MarkParameters
{

    public string Framing { get; set; }

    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
        
    }



    /// <summary>
    /// Sets the two named parameters first, then runs the base Apply with the same wood-grade flag.
    /// FramingLayer starts as an empty string, while Framing starts null.
    /// </summary>
    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);

        base.Apply(element, applyFmWoodGrade);

    }



}
