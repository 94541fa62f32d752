/*
 * Tests that calling the non-public Down method on an sftTime's minute digit, reached through
 * reflection, turns 10:03 into 10:55.
 */
using System;
using System.Reflection;
using ValtaDor;
using Xunit;

namespace DataSafe.Tests
{
    public class SftTimeTests
    {
        [Fact]
        public void MinuteDown_FromUnderFiveMinutes_WrapsTo55InTheSameHour()
        {
            using (sftTime time = new sftTime())
            {
                time.Time = new TimeSpan(10, 3, 0);
                object minute = typeof(sftTime).GetField("dgtMinute", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(time);
                typeof(sftTimeDigit).GetMethod("Down", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(minute, null);

                // The hour stays at 10 and is not decremented, so 10:03 becomes 10:55, not 9:55.
                Assert.Equal(new TimeSpan(10, 55, 0), time.Time);
            }
        }
    }
}
