using System;
using System.Collections.Generic;

namespace RFIDApp
{
    /// <summary>
    /// One entry of the time zone combo boxes: a system time zone shown as "(UTC+hh:mm) id".
    /// </summary>
    public class TimeZoneInformation
    {
        private TimeZoneInfo m_Zone;

        private TimeZoneInformation(TimeZoneInfo zone)
        {
            m_Zone = zone;
        }

        /// <summary>
        /// Standard (non daylight) offset in minutes east of UTC, e.g. 330 for UTC+05:30 and -300
        /// for UTC-05:00; the same sign as TimeZoneInfo.BaseUtcOffset and ConvertToLoggerTimeZone.
        /// </summary>
        public int StandardBias
        {
            get { return (int)m_Zone.BaseUtcOffset.TotalMinutes; }
        }

        /// <summary>
        /// Every time zone of the system, in the system's order (by offset).
        /// </summary>
        public static object[] TimeZonesList()
        {
            List<object> list = new List<object>();
            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
            {
                list.Add(new TimeZoneInformation(zone));
            }
            return list.ToArray();
        }

        public override string ToString()
        {
            TimeSpan offset = m_Zone.BaseUtcOffset;
            return String.Format("(UTC{0}{1:hh\\:mm}) {2}", offset < TimeSpan.Zero ? "-" : "+", offset, m_Zone.Id);
        }
    }
}
