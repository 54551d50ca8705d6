/*
 * Builds a timestamp from the current local time for use in file names: four-digit year, two-digit
 * month and day, an underscore, two-digit hour, minute and second, and then a suffix from
 * EmbeddedStringTable.
 */
namespace GestioneAllarmi
{
    using System;

    public class Utility
    {
        public static string DataFile()
        {
            return DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00") + EmbeddedStringTable.LookupString(34792);
        }
    }
}
