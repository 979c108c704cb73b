/*
 * Widens the float to double and rounds to two decimals.
 */
using System;

namespace SolreTro.Extensions;

public static class FloatExtensions
{
    public static double Round2(this float value)
    {
        return Math.Round(value, 2);
    }
}
