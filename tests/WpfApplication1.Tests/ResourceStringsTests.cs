using System.Globalization;
using System.Threading;
using Xunit;

namespace WpfApplication1.Tests
{
    /// <summary>
    /// The captions that MainWindow hands the grid for its This Month and This Quarter operands.
    /// </summary>
    public class ResourceStringsTests
    {
        [Fact]
        public void ReturnsRussianFilterCaptionsUnderRussianUICulture()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);

            Assert.Equal("Этот месяц", Enerprise_Common_ResourceStrings.Infragistics_Text_SpecialFilterOperand_ThisMonth_DisplayContent);
            Assert.Equal("Этот квартал", Enerprise_Common_ResourceStrings.Infragistics_Text_SpecialFilterOperand_ThisQuarter_DisplayContent);
        }
    }
}
