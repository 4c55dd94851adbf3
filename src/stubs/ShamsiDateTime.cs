// Stand-in for the ShamsiDateTime library: today's date in the Persian calendar.
using System;
using System.Globalization;

namespace ShamsiDateTime
{
    public class MyDate
    {
        public static string DateShamsi()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now));
        }
    }
}
