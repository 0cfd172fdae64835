// Stand-in for Telerik UI for WPF: only the members that this project uses, built on WPF's own
// Calendar. Replace it with the real Telerik assemblies where one has them.
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.Calendar;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A calendar that asks its DayTemplateSelector about each day on show and blacks out the days
    /// that the selector disables.
    /// </summary>
    public class RadCalendar : System.Windows.Controls.Calendar
    {
        private DataTemplateSelector dayTemplateSelector;

        public DataTemplateSelector DayTemplateSelector
        {
            get
            {
                return this.dayTemplateSelector;
            }
            set
            {
                this.dayTemplateSelector = value;
                this.DisableDaysOnShow();
            }
        }

        protected override void OnDisplayDateChanged(CalendarDateChangedEventArgs e)
        {
            base.OnDisplayDateChanged(e);
            this.DisableDaysOnShow();
        }

        // The month view shows the displayed month and some days of its neighbours: all of them
        // lie from the 1st less 7 days to the 1st plus 42 days.
        private void DisableDaysOnShow()
        {
            if (this.dayTemplateSelector == null)
            {
                return;
            }

            var first = new DateTime(this.DisplayDate.Year, this.DisplayDate.Month, 1);
            for (var day = first.AddDays(-7); day <= first.AddDays(42); day = day.AddDays(1))
            {
                var content = new CalendarButtonContent { Date = day, IsEnabled = true };
                this.dayTemplateSelector.SelectTemplate(content, this);
                if (!content.IsEnabled && !this.BlackoutDates.Contains(day))
                {
                    this.BlackoutDates.Add(new CalendarDateRange(day));
                }
            }
        }
    }
}

namespace Telerik.Windows.Controls.Calendar
{
    /// <summary>
    /// A day of the calendar, as handed to its DayTemplateSelector.
    /// </summary>
    public class CalendarButtonContent
    {
        public DateTime Date { get; set; }

        public bool IsEnabled { get; set; }
    }
}
