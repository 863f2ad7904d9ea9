using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The game server's clock. The server tells its time (SetServerTime); the client keeps the
    /// difference to its own clock. CurServerTime is in milliseconds from 0001-01-01, the
    /// DateTime tick origin: times on this scale become a DateTime through new DateTime(ms * 10000).
    /// </summary>
    public static class ServerTimeHelper
    {
        private static TimeSpan s_Offset = TimeSpan.Zero;

        public static void SetServerTime(DateTime serverNow)
        {
            s_Offset = serverNow - DateTime.Now;
        }

        public static DateTime GetCurDateTime()
        {
            return DateTime.Now + s_Offset;
        }

        public static long CurServerTime
        {
            get { return GetCurDateTime().Ticks / TimeSpan.TicksPerMillisecond; }
        }
    }

    public static class BitOperator
    {
        /// <summary>
        /// Bit number bit of a byte array, lowest bit of byte 0 first; false beyond the array.
        /// </summary>
        public static bool GetBitFlag(byte[] flags, int bit)
        {
            if (flags == null || bit < 0 || bit >= flags.Length * 8)
            {
                return false;
            }
            return (flags[bit >> 3] & (1 << (bit & 7))) != 0;
        }

        public static bool GetBitFlag(int value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }
    }

    public static class LogModule
    {
        public static void ErrorLog(string format, params object[] args)
        {
            UnityEngine.Debug.LogError(args.Length == 0 ? format : string.Format(format, args));
        }
    }

    /// <summary>
    /// The build the client runs in, as Unity's scripting symbols tell it.
    /// </summary>
    public static class EnvUtils
    {
        public static bool IsUnity_Editor()
        {
#if UNITY_EDITOR
            return true;
#else
            return false;
#endif
        }

        public static bool IsDEVELOPMENT_BUILD()
        {
#if DEVELOPMENT_BUILD
            return true;
#else
            return false;
#endif
        }
    }

    /// <summary>
    /// Reuses lists: Get hands out a recycled (empty) list when there is one.
    /// </summary>
    public static class MyListPool<T>
    {
        private static readonly Stack<List<T>> s_Pool = new Stack<List<T>>();

        public static List<T> Get()
        {
            return s_Pool.Count > 0 ? s_Pool.Pop() : new List<T>();
        }

        public static void Recycle(List<T> list)
        {
            if (list == null || s_Pool.Contains(list))
            {
                return;
            }
            list.Clear();
            s_Pool.Push(list);
        }
    }

    public class Singleton<T> where T : class, new()
    {
        private static T s_Instance;

        public static T Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new T();
                }
                return s_Instance;
            }
        }
    }

    public class TipsManager
    {
        /// <summary>
        /// The name of the tip background sprite for an item quality; empty for no quality.
        /// </summary>
        public string GetQualityBg(int quality)
        {
            return quality > 0 ? "QualityBg_" + quality : string.Empty;
        }
    }
}
