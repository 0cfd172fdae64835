/*
 * Sets up the main window from its markup and supplies a template selector for Telerik calendar
 * buttons. The selector's real work is a side effect: while WPF asks it for each button's
 * template, it turns off weekend days and days in two chosen months. It then hands back the same
 * DefaultTemplate whatever the item.
 */
using System;
using System.Windows;

using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Calendar;


namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the window's XAML, so named elements and resources exist only after this call.
            this.InitializeComponent();
        }
    }

    public class DisableWeekendsSelection : DataTemplateSelector
    {
        private DataTemplate defaultTemplate;

        /// <summary>
        /// Items that are not CalendarButtonContent pass through untouched, and the returned
        /// template never depends on the item.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var calendarButtonContent = item as CalendarButtonContent;

                if (calendarButtonContent != null)
                {
                    // Disables a day if it falls on a weekend or in the current month or the month
                    // two ahead. Only the month is compared, not the year.
                    if (!(calendarButtonContent.Date.DayOfWeek != DayOfWeek.Saturday && calendarButtonContent.Date.DayOfWeek != DayOfWeek.Sunday
                        && calendarButtonContent.Date.Month != DateTime.Now.Month && calendarButtonContent.Date.Month != DateTime.Now.AddMonths(2).Month))
                    {
                        // Days are only ever disabled here, never re-enabled. For example, with
                        // today in November, AddMonths(2) gives January, so January days are
                        // disabled as well.
                        calendarButtonContent.IsEnabled = false;

                    }
                }

            return DefaultTemplate;
        }
        /// <summary>
        /// Stays null unless assigned, usually from XAML.
        /// </summary>
        public DataTemplate DefaultTemplate
        {
            get
            {
                return this.defaultTemplate;
            }
            set
            {
                this.defaultTemplate = value;

            }
        }

    }
}
