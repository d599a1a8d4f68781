namespace QuareTor.ProgressBar
{
    /// <summary>
    /// State of the shared progress UI.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
