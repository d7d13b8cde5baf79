using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace LittleEmpire2.Base.Util
{
    public static class SysUtil
    {
        private static long s_LastId;

        /// <summary>
        /// The same text always gives the same number, so a message registered under a name is
        /// found again when it is sent under that name.
        /// </summary>
        public static int StringToHash(this string text)
        {
            int hash = 0;
            foreach (char c in text)
            {
                hash = unchecked(hash * 31 + c);
            }
            return hash;
        }

        /// <summary>
        /// A new id on every call, for objects the client makes without a server key.
        /// </summary>
        public static long GenId()
        {
            return ++s_LastId;
        }

        /// <summary>
        /// Seconds as hh:mm:ss, for example 3725 as 01:02:05.
        /// </summary>
        public static string SecToStr(long seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        public static List<int> StringToIntList(string text)
        {
            List<int> list = new List<int>();
            if (string.IsNullOrEmpty(text))
            {
                return list;
            }
            foreach (string part in text.Split(','))
            {
                list.Add(int.Parse(part));
            }
            return list;
        }

        public static string IntListToString(List<int> list)
        {
            return string.Join(",", list);
        }

        public static string ToStandardDateTimeString(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC, as local time.
        /// </summary>
        public static DateTime ServerLongToDateTime(long seconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
        }

        /// <summary>
        /// Accounts are e-mail addresses.
        /// </summary>
        public static bool isValidAccount(string account)
        {
            return !string.IsNullOrEmpty(account) && Regex.IsMatch(account, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
