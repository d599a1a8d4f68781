namespace QuareTor.WorkshopDrawings.Image
{
    /// <summary>
    /// Options of the images generated for workshop drawings.
    /// </summary>
    public class ImageGeneratorOptions
    {
    }
}
