using QuareTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using QuareTor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace QuareTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
