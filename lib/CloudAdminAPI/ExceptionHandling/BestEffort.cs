using System;

namespace CloudAdminAPI.ExceptionHandling
{
    /// <summary>
    /// For look-ups that may fail for environmental reasons (no domain, no Win32 library on this
    /// platform, an unmappable account): any exception yields the fallback value.
    /// </summary>
    internal static class BestEffort
    {
        public static T Get<T>(Func<T> lookup, T fallback)
        {
            try
            {
                return lookup();
            }
            catch (Exception)
            {
                return fallback;
            }
        }
    }
}
