using SolreTro.Extensions.Properties;

namespace SolreTro.Extensions;

/// <summary>
/// The TimeConversionExtensions class.
/// </summary>
public static class TimeConversionExtensions
{
    /// <summary>
    /// Converts milliseconds into days.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMillisecondsToDays(this double milliseconds)
    {
        // TimeSpan.FromMilliseconds throws OverflowException when the value is NaN or outside the
        // TimeSpan range; the other conversions below behave the same way.
        var time = TimeSpan.FromMilliseconds(milliseconds);

        return time.TotalDays;
    }

    /// <summary>
    /// Converts seconds into days.
    /// </summary>
    /// <param name="seconds">Seconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertSecondsToDays(this double seconds)
    {
        var time = TimeSpan.FromSeconds(seconds);

        return time.TotalDays;
    }

    /// <summary>
    /// Converts minutes into days.
    /// </summary>
    /// <param name="minutes">Minutes.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMinutesToDays(this double minutes)
    {
        var time = TimeSpan.FromMinutes(minutes);

        return time.TotalDays;
    }

    /// <summary>
    /// Converts hours into days.
    /// </summary>
    /// <param name="hours">Hours.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertHoursToDays(double hours)
    {
        var time = TimeSpan.FromHours(hours);

        return time.TotalDays;
    }

    /// <summary>
    /// Converts milliseconds into hours.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMillisecondsToHours(this double milliseconds)
    {
        var time = TimeSpan.FromMilliseconds(milliseconds);

        return time.TotalHours;
    }

    /// <summary>
    /// Converts seconds into hours.
    /// </summary>
    /// <param name="seconds">Seconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertSecondsToHours(this double seconds)
    {
        var time = TimeSpan.FromSeconds(seconds);

        return time.TotalHours;
    }

    /// <summary>
    /// Converts minutes into hours.
    /// </summary>
    /// <param name="minutes">Minutes.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMinutesToHours(this double minutes)
    {
        var time = TimeSpan.FromMinutes(minutes);

        return time.TotalHours;
    }

    /// <summary>
    /// Converts days into hours.
    /// </summary>
    /// <param name="days">Days.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertDaysToHours(this double days)
    {
        var time = TimeSpan.FromDays(days);

        return time.TotalHours;
    }

    /// <summary>
    /// Converts milliseconds into minutes.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMillisecondsToMinutes(this double milliseconds)
    {
        var time = TimeSpan.FromMilliseconds(milliseconds);

        return time.TotalMinutes;
    }

    /// <summary>
    /// Converts seconds into minutes.
    /// </summary>
    /// <param name="seconds">Seconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertSecondsToMinutes(this double seconds)
    {
        var time = TimeSpan.FromSeconds(seconds);

        return time.TotalMinutes;
    }

    /// <summary>
    /// Converts hours into minutes.
    /// </summary>
    /// <param name="hours">Hours.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertHoursToMinutes(this double hours)
    {
        var time = TimeSpan.FromHours(hours);

        return time.TotalMinutes;
    }

    /// <summary>
    /// Converts days into minutes.
    /// </summary>
    /// <param name="days">Days.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertDaysToMinutes(this double days)
    {
        var time = TimeSpan.FromDays(days);

        return time.TotalMinutes;
    }

    /// <summary>
    /// Converts milliseconds into seconds.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMillisecondsToSeconds(this double milliseconds)
    {
        var time = TimeSpan.FromMilliseconds(milliseconds);

        return time.TotalSeconds;
    }

    /// <summary>
    /// Converts minutes into seconds.
    /// </summary>
    /// <param name="minutes">minutes.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMinutesToSeconds(this double minutes)
    {
        var time = TimeSpan.FromMinutes(minutes);

        return time.TotalSeconds;
    }

    /// <summary>
    /// Converts hours into seconds.
    /// </summary>
    /// <param name="hours">Hours.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertHoursToSeconds(this double hours)
    {
        var time = TimeSpan.FromHours(hours);

        return time.TotalSeconds;
    }

    /// <summary>
    /// Converts days into seconds.
    /// </summary>
    /// <param name="days">Days.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertDaysToSeconds(double days)
    {
        var time = TimeSpan.FromDays(days);

        return time.TotalSeconds;
    }

    /// <summary>
    /// Converts seconds into milliseconds.
    /// </summary>
    /// <param name="seconds">Seconds.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertSecondsToMilliseconds(this double seconds)
    {
        var time = TimeSpan.FromSeconds(seconds);

        return time.TotalMilliseconds;
    }

    /// <summary>
    /// Converts minutes into milliseconds.
    /// </summary>
    /// <param name="minutes">Minutes.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertMinutesToMilliseconds(this double minutes)
    {
        var time = TimeSpan.FromMinutes(minutes);

        return time.TotalMilliseconds;
    }

    /// <summary>
    /// Converts hours into milliseconds.
    /// </summary>
    /// <param name="hours">Hours.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertHoursToMilliseconds(this double hours)
    {
        var time = TimeSpan.FromHours(hours);

        return time.TotalMilliseconds;
    }

    /// <summary>
    /// Converts days into milliseconds.
    /// </summary>
    /// <param name="days">Days.</param>
    /// <returns>System.Double.</returns>
    public static double ConvertDaysToMilliseconds(this double days)
    {
        var time = TimeSpan.FromDays(days);

        return time.TotalMilliseconds;
    }

    /// <summary>
    /// Converts milliseconds to string.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <returns>String.</returns>
    public static string ConvertMillisecondsToString(this double milliseconds)
    {
        return ConvertMillisecondsToString(milliseconds, false);
    }

    /// <summary>
    /// Converts milliseconds to string.
    /// </summary>
    /// <param name="milliseconds">Milliseconds.</param>
    /// <param name="ShowMilli">Optional for if milliseconds should be displayed. Default is false.</param>
    /// <returns>String.</returns>
    public static string ConvertMillisecondsToString(this double milliseconds, bool ShowMilli)
    {
        // Only the Hours component (0 to 23) is used, so whole days are not shown: 90,000,000 ms
        // (1 day and 1 hour) shows only the 1 hour.
        var hours = TimeSpan.FromMilliseconds(milliseconds).Hours == 0
                    ? string.Empty
                    : GetTimeAsString(TimeSpan.FromMilliseconds(milliseconds).Hours, Duration.Hour);

        // Parts that are zero are left out: 3,723,000 ms shows 1 hour, 2 minutes and 3 seconds,
        // and 3,600,000 ms shows only the hour.
        var mins = TimeSpan.FromMilliseconds(milliseconds).Minutes == 0
                   ? string.Empty
                   : GetTimeAsString(TimeSpan.FromMilliseconds(milliseconds).Minutes, Duration.Minute)
            ;

        var secs = TimeSpan.FromMilliseconds(milliseconds).Seconds == 0
                   ? string.Empty
                   : GetTimeAsString(TimeSpan.FromMilliseconds(milliseconds).Seconds, Duration.Second)
            ;

        var milli = string.Empty;
        if (ShowMilli)
        {
            milli = TimeSpan.FromMilliseconds(milliseconds).Milliseconds == 0
                    ? string.Empty
                    : GetTimeAsString(TimeSpan.FromMilliseconds(milliseconds).Milliseconds, Duration.Millisecond)
                ;
        }


        // Each part ends with a space, and Trim removes the one after the last part.
        var result = $"{hours}{mins}{secs}{milli}".Trim();

        // With every part zero the text would be empty, so "0" is shown with the plural unit,
        // milliseconds when ShowMilli is set and seconds otherwise.
        if (result == string.Empty)
        {
            return ShowMilli ? "0 " + Resources.MillisecondsText : "0 " + Resources.SecondsText;
        }

        return result;
    }

    /// <summary>
    /// Gets the time as string adding the value of implementers <paramref name="value" /> to the proper
    /// time granularity, <paramref name="duration" />.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="duration">The duration.</param>
    /// <returns>System.String.</returns>
    private static string GetTimeAsString(int value, Duration duration)
    {
        switch (duration)
        {
            case Duration.Hour:
                return GetTimeAsString(value, Resources.HourText, Resources.HoursText);
            case Duration.Minute:
                return GetTimeAsString(value, Resources.MinuteText, Resources.MinutesText);
            case Duration.Second:
                return GetTimeAsString(value, Resources.SecondText, Resources.SecondsText);
            case Duration.Millisecond:
                return GetTimeAsString(value, Resources.MillisecondText, Resources.MillisecondsText);
            default:
                return string.Empty;
        }
    }

    private static string GetTimeAsString(int value, string duration, string durations)
    {
        // The singular word is used only for exactly 1; 0 and every other value take the plural.
        return $"{value} {(value == 1 ? duration : durations)} ";
    }

    /// <summary>
    /// Represents a more readable time granularity.
    /// </summary>
    public enum Duration
    {
        /// <summary>
        /// Hour time representation.
        /// </summary>
        Hour,

        /// <summary>
        /// Minute time representation.
        /// </summary>
        Minute,

        /// <summary>
        /// Second time representation.
        /// </summary>
        Second,

        /// <summary>
        /// Millisecond time representation.
        /// </summary>
        Millisecond
    }
}
