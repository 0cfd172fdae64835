// Stand-in for Telerik UI for WPF: only the members that this project uses, built on WPF's own
// Calendar. Replace it with the real Telerik assemblies where one has them.
using System;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A calendar, as WPF's own.
    /// </summary>
    public class RadCalendar : System.Windows.Controls.Calendar
    {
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
