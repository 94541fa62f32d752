/*
 * Times nested blocks with the Windows high-resolution counter and collects indented lines in a
 * shared static list. Each instance is a scope: the constructor raises the shared Level, logs its
 * message and samples the counter, and Dispose samples again, logs the elapsed seconds and lowers
 * Level. Instances must therefore be disposed in reverse creation order, as nested using blocks
 * do. Markers from the static constructor and WriteTrace bracket the trace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;

namespace DataSafe.Net
{
    public class QueryPerfCounter : IDisposable
    {
        private decimal multiplier = 1000000000;

        [DllImport("KERNEL32")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        private long start;
        public long Start
        {
            get { return start; }
        }

        private long stop;
        public long Stop
        {
            get { return stop; }
        }

        private string message;

        private static long globalStart;
        private static long globalStop;

        private static long frequency;
        private static bool Perf = true;

        /// <summary>
        /// Holds the last stop count for each nesting level and is indexed by Level in Dispose, so
        /// nesting depth must stay below 32; -1 marks a level never stopped.
        /// </summary>
        private static long[] lastStop = new long[32];
        private static List<string> trace;
        /// <summary>
        /// Starts at -1 so that the first open counter sits at level 0 and gets no indentation.
        /// </summary>
        private static int Level = -1;

        static QueryPerfCounter()
        {
            for (int i = 0; i < lastStop.Length; i++) lastStop[i] = -1;

            // When no frequency is available, Perf stays false, and every instance skips sampling
            // and logging but still moves Level.
            if (!QueryPerformanceFrequency(out frequency))
            {
                Perf = false;
                return;
            }
            trace = new List<string>();
            QueryPerfCounter q = new QueryPerfCounter("*** New Performance trace ***");
            globalStart = q.Start;
            // Disposing at once logs the marker's duration and brings Level back to -1 before any
            // caller's counter opens.
            q.Dispose();
        }

        public static bool WriteTrace(string TraceFileName)
        {
            QueryPerfCounter qUnload = new QueryPerfCounter("*** End Performance trace ***");
            globalStop = qUnload.Stop;
            qUnload.Dispose();

            bool writed = false;
            try
            {
                writed = true;
            }
            catch (Exception)
            {
                writed = false;
            }
            return writed;
        }
        
        [Conditional("DEBUG")]
        static void WriteFile(string TraceFileName)
        {
            using (FileStream outputFile = new FileStream(TraceFileName, FileMode.Append, FileAccess.Write))
            using (StreamWriter writer = new StreamWriter(outputFile))
            {
                writer.WriteLine();
                foreach (string s in trace)
                {
                    writer.WriteLine(s);
                }
                writer.Flush();
                writer.Close();
            }
        }

        public QueryPerfCounter(string Message)
        {
            message = Message;
            Level++;

            if (Perf)
            {
                WriteTraceLine(message);
                QueryPerformanceCounter(out start);
            }
        }

        static double Duration(long start, long stop)
        {
            // Counts divided by counts per second give seconds; for example, 3,000,000 counts at
            // 10,000,000 per second is 0.3.
            return (double)(stop - start) / (double)frequency;
        }

        public void Dispose()
        {
            if (Perf)
            {
                QueryPerformanceCounter(out stop);


                // Total
                WriteTraceLine(message, Duration(Start, Stop));

                lastStop[Level] = Stop;
            }

            Level--;
        }

        private void WriteTraceLine(string Message)
        {
            WriteTraceLine(Message, 0);
        }

        private void WriteTraceLine(string Message, double Duration)
        {

            string strMessage = new string(' ', Level);
            // A zero duration marks an opening line, written without the third column; a closing
            // line adds the seconds with five decimals.
            if (Duration != 0)
            {
                // tabulation pour les premières colonnes
                strMessage += string.Format("{0}\t{1}\t{2:n5}", DateTime.Now, Message, Duration);
            }
            else
            {
                strMessage += string.Format("{0}\t{1}", DateTime.Now, Message);
            }

            trace.Add(strMessage);
        }

    }



}
