/*
 * Opens the main window under a forced Russian culture, binds a grid to sample entities and
 * replaces two Infragistics filter-operand captions. The constructor and four grid filter event
 * handlers repeat the same steps: set both CurrentCulture and CurrentUICulture of the calling
 * thread to ru-RU without user overrides, clearing cached culture data around each switch, then
 * show two message boxes listing the month names of each culture. Each box starts with a label
 * naming where it came from, so the order of boxes traces which filter events fired.
 */
using System.Windows;

namespace WpfApplication1
{
    using System.Globalization;
    using System.Threading;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Resources;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Assigned once in the constructor and then used as myGrid's data context.
        /// </summary>
        private EntityCollection entityCollection = null;

        public MainWindow()
        {
            // Culture is set before InitializeComponent, so the window's XAML loads with ru-RU
            // already current on this thread.
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            // CurrentUICulture is switched too, since resource lookup uses it, while
            // CurrentCulture drives date and number formatting.
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();

            string monthText = "MainWindow Months: ";

            // Each of the 13 MonthNames entries becomes a line; the thirteenth is empty for the
            // Gregorian calendar.
            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            monthText = "MainWindow UI Months: ";

            // Both cultures are ru-RU at this point, so this box lists the same names as the
            // previous one.
            foreach (var month in Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            InitializeComponent();

            // Bindings in the grid resolve against this collection through DataContext, which
            // needs InitializeComponent to have created myGrid first.
            entityCollection = new EntityCollection();
            this.myGrid.DataContext = entityCollection;

            LocalizeInfragisticsControls();
        }

        /// <summary>
        /// Customizes Infragistics controls.
        /// </summary>
        private static void LocalizeInfragisticsControls()
        {
            // SetCustomizedString replaces the Infragistics string stored under the given key,
            // here the captions of the This Month and This Quarter special filter operands, with
            // text from the application's resource class.
            Customizer.SetCustomizedString("SpecialFilterOperand_ThisMonth_DisplayContent", Enerprise_Common_ResourceStrings.Infragistics_Text_SpecialFilterOperand_ThisMonth_DisplayContent);
            Customizer.SetCustomizedString("SpecialFilterOperand_ThisQuarter_DisplayContent", Enerprise_Common_ResourceStrings.Infragistics_Text_SpecialFilterOperand_ThisQuarter_DisplayContent);
        }

        /// <summary>
        /// Repeats the constructor's culture reset as the grid's custom filter selection control
        /// opens, then reports both cultures' month names under a CFilter label.
        /// </summary>
        private void myGrid_CustomFilterSelectionControlOpening(object sender, CustomFilterSelectionControlOpeningEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();

            string monthText = "CFilter Months: ";

            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            monthText = "CFilter UI Months: ";

            foreach (var month in Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());
        }

        /// <summary>
        /// Runs as a record filter drop-down opens; resetting culture again here ensures ru-RU is
        /// current at that point even if something on this thread changed it after the constructor.
        /// </summary>
        private void myGrid_RecordFilterDropDownOpening(object sender, RecordFilterDropDownOpeningEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();

            string monthText = "RFOpening Months: ";

            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            monthText = "RFOpening UI Months: ";

            foreach (var month in Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());
        }

        /// <summary>
        /// Runs while the filter drop-down is being filled; the RFPopulating boxes show the month
        /// names in effect at that moment.
        /// </summary>
        private void myGrid_RecordFilterDropDownPopulating(object sender, RecordFilterDropDownPopulatingEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();

            string monthText = "RFPopulating Months: ";

            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            monthText = "RFPopulating UI Months: ";

            foreach (var month in Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());
        }

        /// <summary>
        /// Runs after a record filter has changed, with the same reset and report as the other
        /// handlers, labelled RFChanged.
        /// </summary>
        private void myGrid_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentUICulture.ClearCachedData();

            string monthText = "RFChanged Months: ";

            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            monthText = "RFChanged UI Months: ";

            foreach (var month in Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());
        }
    }
}
