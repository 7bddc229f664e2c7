/*
 * At startup, reports the culture of the startup thread in message boxes, switches that thread's
 * CurrentCulture to Russian, then reports again the same way. Each report gives the culture name,
 * display name, calendar, user-override flag and the current month formatted with "MMMM", followed
 * by a box listing the culture's month names. Only CurrentCulture changes here; CurrentUICulture
 * stays as it was.
 */
using System;
using System.Windows;
using System.Threading;
using System.Globalization;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            //Change current culture to Russian            
            MessageBox.Show("Before resetting culture \r\n" + 
                    "current culture: " +
                    Thread.CurrentThread.CurrentCulture.Name.ToString() +
                    "\r\ncurrent culture display name: " +
                    Thread.CurrentThread.CurrentCulture.DisplayName.ToString() +
                    "\r\ncalendar: " +
                    Thread.CurrentThread.CurrentCulture.Calendar.ToString() +
                    "\r\nuser override: " +
                    Thread.CurrentThread.CurrentCulture.UseUserOverride.ToString() +
                    "\r\nmonth: " +
                    DateTime.Now.ToString("MMMM")
                    );

            string monthText = "Months: ";
            
            // MonthNames holds 13 entries, the last empty for a 12-month calendar, so the list
            // ends with a line holding only a space; each name gets a leading space and its own
            // line.
            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());

            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            // The false argument turns off user overrides, so the next box shows UseUserOverride
            // as False and formats come from the culture's own data; the ClearCachedData calls on
            // either side refresh cached culture information around the switch.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru", false);
            Thread.CurrentThread.CurrentCulture.ClearCachedData();

            MessageBox.Show("After resetting culture to ru-RU \r\n" +
                   "current culture: " +
                   Thread.CurrentThread.CurrentCulture.Name.ToString() +
                   "\r\ncurrent culture display name: " +
                   Thread.CurrentThread.CurrentCulture.DisplayName.ToString() +
                   "\r\ncalendar: " +
                   Thread.CurrentThread.CurrentCulture.Calendar.ToString() +
                   "\r\nuser override: " +
                   Thread.CurrentThread.CurrentCulture.UseUserOverride.ToString() +
                   "\r\nmonth: " +
                   DateTime.Now.ToString("MMMM")
                   );

            monthText = "Months: ";

            foreach (var month in Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames)
            {
                monthText += " " + month.ToString() + "\r\n";
            }

            MessageBox.Show(monthText.ToString());
        }
    }
}
