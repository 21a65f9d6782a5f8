using System;

namespace Jalnerio.aNative.Core.Helpers
{
    public static class RandomNumbersHelper
    {
        /// <summary>
        /// One generator for the whole app, so numbers drawn in quick succession differ.
        /// </summary>
        public static readonly Random Instance = new Random();
    }
}
