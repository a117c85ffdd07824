// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS.Util
{
    /// <summary>Converts between a DateTime and Java time: milliseconds since 1970-01-01 00:00 UTC.</summary>
    public class DateUtils
    {
        private static readonly DateTime javaEpoch;

        static DateUtils()
        {
            javaEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>The local time of javaTime.</summary>
        public static DateTime ToDateTime(long javaTime)
        {
            return ToDateTimeUtc(javaTime).ToLocalTime();
        }

        public static DateTime ToDateTimeUtc(long javaTime)
        {
            return javaEpoch.AddMilliseconds(javaTime);
        }

        /// <summary>The Java time of dateTime, a local time unless its Kind says UTC.</summary>
        public static long ToJavaTime(DateTime dateTime)
        {
            return ToJavaTimeUtc(dateTime.ToUniversalTime());
        }

        /// <summary>The Java time of dateTime, taken as UTC.</summary>
        public static long ToJavaTimeUtc(DateTime dateTime)
        {
            return (dateTime.Ticks - javaEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
        }
    }
}
