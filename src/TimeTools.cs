using System;
using System.Globalization;

public static class TimeTools
{
    /// <summary>
    /// Fills {0} with whole hours, {1} with minutes and {2} with seconds, the last two with two
    /// digits: 14400 with "{0}:{1}:{2}" reads 4:00:00.
    /// </summary>
    public static string ConvertSecondsToStringFormat(double seconds, string format)
    {
        TimeSpan time = TimeSpan.FromSeconds(seconds);
        return string.Format(format, (int)time.TotalHours, time.Minutes.ToString("00"), time.Seconds.ToString("00"));
    }

    /// <summary>
    /// Server dates are written in the invariant culture and read as UTC.
    /// </summary>
    public static DateTime ConvertStringToDateTime(string date)
    {
        return DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
    }
}
