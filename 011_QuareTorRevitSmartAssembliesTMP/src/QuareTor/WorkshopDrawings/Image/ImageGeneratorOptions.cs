namespace QuareTor.WorkshopDrawings.Image
{
    /// <summary>
    /// Size of the images generated for workshop drawings, in pixels.
    /// </summary>
    public class ImageGeneratorOptions
    {
        public int Width { get; set; } = 256;
        public int Height { get; set; } = 256;
    }
}
