namespace Iron.Pdf.Extensions;

using System;
using System.Collections.Generic;
/// <summary>
/// Represents a hyphenation pattern that can be compared and sorted
/// </summary>
internal sealed class HyphenationPatternComparer : IComparer<HyphenationPatternComparer>, IComparable<HyphenationPatternComparer>
{
    private readonly string Pattern;
    private readonly int[] NumericValues;

    /// <summary>
    /// Gets the original pattern string
    /// </summary>
    public string PatternText => Pattern;

    /// <summary>
    /// Creates a new pattern from a string
    /// </summary>
    public HyphenationPatternComparer(string pattern)
    {
        // Validate input
        if (string.IsNullOrEmpty(pattern))
        {
            throw new ArgumentException("Pattern cannot be null or empty", nameof(pattern));
        }
        Pattern = pattern;
        NumericValues = new int[0];
    }

    /// <summary>
    /// Creates a new pattern from a string with explicit numeric values
    /// </summary>
    public HyphenationPatternComparer(string pattern, IEnumerable<int> numbers)
    {
        // Validate inputs
        if (string.IsNullOrEmpty(pattern))
        {
            throw new ArgumentException("Pattern cannot be null or empty", nameof(pattern));
        }
        if (numbers == null)
        {
            throw new ArgumentNullException(nameof(numbers));
        }
        Pattern = pattern;
        NumericValues = [.. numbers];
    }

    /// <summary>
    /// Gets the value at the specified index
    /// </summary>
    public int GetValueAt(int index)
    {
        // Valid indexes run from 0 to GetLength()-1. The one-argument constructor gives zero
        // values, so any index throws.
        if (index < 0 || index >= NumericValues.Length)
        {
            throw new ArgumentOutOfRangeException(nameof(index), $"Index out of range. Valid indexes: 0-{NumericValues.Length - 1}");
        }
        return NumericValues[index];
    }

    public int GetLength()
    {
        return NumericValues.Length;
    }

    /// <summary>
    /// Compares two hyphenation patterns
    /// </summary>
    public static int Compare(HyphenationPatternComparer x, HyphenationPatternComparer y)
    {
        // First compare by reference
        if (ReferenceEquals(x, y))
        {
            return 0;
        }

        // Handle nulls
        if (x == null)
        {
            return -1;
        }
        if (y == null)
        {
            return 1;
        }

        // Compare character by character up to the shorter length
        int minLength = x.Pattern.Length < y.Pattern.Length ? x.Pattern.Length : y.Pattern.Length;
        for (int i = 0; i < minLength; i++)
        {
            if (x.Pattern[i] < y.Pattern[i])
            {
                return -1;
            }
            if (x.Pattern[i] > y.Pattern[i])
            {
                return 1;
            }
        }

        // If one is a prefix of the other, shorter one comes first
        if (x.Pattern.Length == y.Pattern.Length)
        {
            return 0;
        }
        if (x.Pattern.Length < y.Pattern.Length)
        {
            return -1;
        }
        return 1;
    }

    // IComparer<HyphenationPatternComparer> implementation
    int IComparer<HyphenationPatternComparer>.Compare(HyphenationPatternComparer x, HyphenationPatternComparer y)
    {
        return Compare(x, y);
    }

    // IComparable<HyphenationPatternComparer> implementation
    public int CompareTo(HyphenationPatternComparer other)
    {
        return Compare(this, other);
    }
}
