/*
 * Checks the text two record types print.
 */
using Autodesk.Revit.DB;
using QuareTor.Revit.Extentions.Calculate.Heating;
using QuareTor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace QuareTor.Tests
{
    public class ExtentionsTests
    {
        [Fact]
        public void Records_PrintAsWritten()
        {
            var symbol = new Document().Add(new FamilySymbol());
            Assert.Equal($"symbolId=1;Power={1.5};Length=600", new RadiatorSymbolInfo(symbol, 1.5, 600).ToString());

            var item = new SortMarkViewItem { CurrentMark = "A", NewMark = "B", SortMarkId = "1", CalculatedSortMarkId = "3" };
            // The symbol above prints as id 1 because it is the first element added to a new
            // document, and here the unset last-values print as empty.
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : 1, Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ",
                item.ToString());
        }
    }
}
