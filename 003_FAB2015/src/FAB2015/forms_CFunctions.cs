using System;

namespace FAB2015
{
    /// <summary>Small helpers the forms share.</summary>
    public static class forms_CFunctions
    {
        static readonly Random random = new Random();

        /// <summary>A random whole number from min up to, but not including, max.</summary>
        public static int functionRandomGenerator(int min, int max)
        {
            lock (random) return random.Next(min, max);
        }
    }
}
