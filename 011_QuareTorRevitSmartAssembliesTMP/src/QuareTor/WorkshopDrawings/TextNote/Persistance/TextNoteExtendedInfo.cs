namespace QuareTor.WorkshopDrawings.TextNote.Persistance
{
    public class TextNoteExtendedInfo
    {
    }
}
