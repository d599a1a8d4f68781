namespace QuareTor.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
