using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuareTor.Revit.FramingExtensions4D;
using Xunit;

public class StartTests
{
    [Fact]
    public void CommandOpensNothingAndIsCancelledWhileTheLicenceServerRefuses()
    {
        var commandData = new ExternalCommandData(new UIApplication(new UIDocument(new Document())));
        var message = string.Empty;

        // Had the window been opened, WPF (missing under Mono) would fail inside the protected action
        // and the command would not report a refused licence.
        var result = new FramingConfigurationCommand().Execute(commandData, ref message, new ElementSet());

        Assert.Equal(Result.Cancelled, result);
        Assert.Equal("The licence was refused.", message);
    }
}
