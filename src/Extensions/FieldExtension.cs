/*
 * Combines a date column and an integer time column in HHMM or HHMMSS form into one DateTime.
 */
using SAPbobsCOM;

namespace ZALBETO.SBO.Extensions
{
    public static class FieldExtension
    {
        public static DateTime ToDateTime(this Fields value, string dateColumn, string timeColumn)
        {
            // A null or non-date value starts from DateTime.MinValue.
            DateTime date = value.Item(dateColumn).Value as DateTime? ?? DateTime.MinValue;
            int time = value.Item(timeColumn).Value;

            // Five or more digits carry seconds, so 143015 gives 14:30:15; shorter values are
            // HHMM, so 930 gives 09:30.
            if ($"{time}".Length >= 5)
            {
                int second = time % 100;
                time /= 100;
                int minute = time % 100;
                int hour = time / 100;
                date = date.Date.Add(new TimeSpan(hour, minute, second));
            }
            else
            {
                int hour = time / 100;
                int minute = time % 100;

                date = date.Date.Add(new TimeSpan(hour, minute, 0));
            }
            return date;
        }
    }
}
