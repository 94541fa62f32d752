/*
 * Measures wall-clock durations through shared static tick counts taken from DateTime.Now. Start
 * fixes the reference point for Stop, while each read of IntermediateTime measures from the
 * previous read and moves that mark forward. Trace(string) consumes such a lap. ChronoMeasure
 * pairs a lap with a total, and ChronoMeasureCollection is a plain list of them.
 */
using System;
using System.Collections.Generic;

namespace DataSafe.Net
{
    public static class Chrono
    {
        static long StartTime;
        static long LastIntermediateTime;

        static ChronoMeasureCollection col;

        public static void Start()
        {
            StartTime = DateTime.Now.Ticks;
        }

        public static int IntermediateTime
        {
            get
            {
                long nowTicks = DateTime.Now.Ticks;
                // Milliseconds is only the millisecond component of the span, from 0 to 999, so an
                // elapsed 1.25 s gives 250.
                int duration = (new TimeSpan(nowTicks - LastIntermediateTime)).Milliseconds;
                LastIntermediateTime = nowTicks;
                return duration;
            }
        }

        public static int Stop()
        {
            long stopTicks = DateTime.Now.Ticks;
            int duration = (new TimeSpan(stopTicks - StartTime)).Milliseconds;

            return duration;
        }

        public static void Trace(string Message)
        {
            Trace(Message, IntermediateTime);
        }

        public static void Trace(string Message, int Duration)
        {
        }
    }

    public struct ChronoMeasure
    {
        public long IntermediateDuration;
        public long TotalDuration;

        public ChronoMeasure(long IntermediateDuration, long TotalDuration)
        {
            this.IntermediateDuration = IntermediateDuration;
            this.TotalDuration = TotalDuration;
        }
    }

    public class ChronoMeasureCollection : List<ChronoMeasure>
    {
    }

}
