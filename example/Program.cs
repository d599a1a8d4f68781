using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuareTor.Revit.FramingExtensions4D;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // A session with one open document, as Revit hands it to a command.
        var commandData = new ExternalCommandData(new UIApplication(new UIDocument(new Document())));
        var message = string.Empty;

        var result = new FramingConfigurationCommand().Execute(commandData, ref message, new ElementSet());

        Console.WriteLine("Result: " + result);
        Console.WriteLine("Message: " + message);
    }
}
