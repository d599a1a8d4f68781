/*
 * Ignores the element and faces it is given and returns the Cuts list, which stays empty unless a
 * caller fills or replaces it.
 */
using QuareTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using QuareTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using QuareTor.GeometryAnalyzer.Models;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuareTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        /// <summary>
        /// Each call returns the same list instance, so edits to the result also change Cuts.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
    }
}
