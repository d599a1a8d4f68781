namespace QuareTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutInfo
    {
    }
}
