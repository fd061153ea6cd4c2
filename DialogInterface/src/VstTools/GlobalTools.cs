using System;

namespace VstTools
{
    public static class GlobalTools
    {
        /// <summary>
        /// Minimum-presence choices in seconds; index 0 is None.
        /// </summary>
        private static readonly int[] m_nMinPresenceSec = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 25, 30, 40, 50, 60, 90, 120, 180 };

        /// <summary>
        /// Inclusive bounds: Clamp(7, 0, 5) is 5.
        /// </summary>
        public static T Clamp<T>(T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0)
                return min;
            if (value.CompareTo(max) > 0)
                return max;
            return value;
        }

        public static int MinPresenceIdxToSec(int nIndex)
        {
            return m_nMinPresenceSec[Clamp(nIndex, 0, m_nMinPresenceSec.Length - 1)];
        }

        /// <summary>
        /// The index of the longest choice not above nSec, so every table value maps back to its
        /// own index.
        /// </summary>
        public static int MinPresenceSecToIdx(int nSec)
        {
            int nIndex = 0;
            while (nIndex + 1 < m_nMinPresenceSec.Length && m_nMinPresenceSec[nIndex + 1] <= nSec)
                nIndex++;
            return nIndex;
        }

        public static int StringToInt(string s, int nMin, int nMax, int nDefault)
        {
            int nValue;
            if (!int.TryParse(s, out nValue))
                return nDefault;
            return Clamp(nValue, nMin, nMax);
        }
    }
}
