/*
 * Extension helpers that turn DateTimeOffset values into local DateTime values and format dates as
 * short date strings. The nullable overloads pass null through and delegate to the non-nullable
 * versions.
 */
using System;

namespace FensaNor.EPRF.Domain.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime? ToLocalDateTime(this DateTimeOffset? dateTimeOffset)
        {
            return dateTimeOffset?.LocalDateTime;
        }

        public static DateTime ToLocalDateTime(this DateTimeOffset dateTimeOffset)
        {
            return dateTimeOffset.LocalDateTime;
        }

        /// <summary>
        /// A DateTime of unspecified kind is treated as local when converted, and the UTC result
        /// becomes an offset-zero DateTimeOffset.
        /// </summary>
        public static DateTimeOffset? ToUniversalTime(this DateTime? dateTime)
        {
            return dateTime?.ToUniversalTime();
        }

        public static string ToDateString(this DateTime? dateTime)
        {
            if (dateTime.HasValue)
                return ToDateString(dateTime.Value);
            return null;
        }

        public static string ToDateString(this DateTime dateTime)
        {
            // The "d" pattern follows the current culture, so the output differs between locales.
            return dateTime.ToString("d");
        }

        public static string ToDateString(this DateTimeOffset? dateTime)
        {
            if (dateTime.HasValue)
                return ToDateString(dateTime.Value);
            return null;
        }

        public static string ToDateString(this DateTimeOffset dateTime)
        {
            return dateTime.ToString("d");
        }
    }
}
