// Stand-in for Ac.Gui.Forms, the maker's dialog library: reports an exception on standard error
// instead of showing a modal dialog.
using System;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine(exception.GetType().Name + ": " + exception.Message);
        }
    }
}
