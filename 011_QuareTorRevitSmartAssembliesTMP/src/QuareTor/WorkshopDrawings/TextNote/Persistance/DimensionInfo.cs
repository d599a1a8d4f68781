namespace QuareTor.WorkshopDrawings.TextNote.Persistance
{
    public class DimensionInfo
    {
    }
}
