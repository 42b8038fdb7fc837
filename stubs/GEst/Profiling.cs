// Стенд-ин фреймворка GEst: помощники профилирования. Меряют время; выключены, пока их не включат.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GEst
{
    public static class T
    {
        public static long NowTicks { get { return Stopwatch.GetTimestamp(); } }

        public static string GetIntervalSinceTicksAsString(long ticks, string format)
        {
            return TimeSpan.FromSeconds((double)(Stopwatch.GetTimestamp() - ticks) / Stopwatch.Frequency).TotalMilliseconds.ToString(format) + " ms";
        }

        public static readonly ProfileLog TheLog = new ProfileLog();
    }

    public class ProfileLog
    {
        /// <summary>Пишет строку в трассировку, если профилирование включено</summary>
        public void WriteAndClear(string line)
        {
            if (MethodProfiler.Enabled && !string.IsNullOrEmpty(line))
                Trace.WriteLine(line);
        }
    }

    public class ProfilesDictionary : Dictionary<string, long>
    {
        public long GetTicks(string name)
        {
            long t;
            return TryGetValue(name, out t) ? t : 0;
        }
    }

    public static class MethodProfiler
    {
        public static bool Enabled;
        public static readonly ProfilesDictionary ProfilesDictionary = new ProfilesDictionary();
        static readonly Stack<KeyValuePair<string, long>> started = new Stack<KeyValuePair<string, long>>();

        public static void StartProfile(string name)
        {
            started.Push(new KeyValuePair<string, long>(name, T.NowTicks));
        }

        public static void StopProfile(string name)
        {
            AccumulateInterval();
        }

        /// <summary>Добавляет время с последнего StartProfile к его имени</summary>
        public static void AccumulateInterval()
        {
            if (started.Count == 0) return;
            KeyValuePair<string, long> s = started.Pop();
            ProfilesDictionary[s.Key] = ProfilesDictionary.GetTicks(s.Key) + T.NowTicks - s.Value;
        }
    }
}
