/*
 * Two static validators that throw ArgumentException on the first rule a value breaks and return
 * silently otherwise. Names are checked in order for null, empty, length, each character against
 * an allowed set, and then the placement of any colon; font bytes are checked for null or empty, a
 * 12-byte minimum, a size ceiling and a recognized four-byte header.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class DataValidation
{
    /// <summary>
    /// Inclusive limit: a 63-character name passes, a 64-character name fails.
    /// </summary>
    internal const int MaxSize = 63;
    /// <summary>
    /// Upper bound in bytes for font data, equal to 50 × 1024 × 1024.
    /// </summary>
    internal const int MaxTotalSize = 52_428_800;
    /// <summary>
    /// An exact prefix length, not a maximum: a colon is accepted only at index 12.
    /// </summary>
    internal const int MaxNameSpaceSize = 12;

    /// <summary>
    /// Validates an XML qualified name against a subset of XML Schema Part 2: Datatypes specification.
    /// </summary>
    /// <remarks>
    /// 1. The name must not be null or empty.
    ///
    /// 2. The maximum name length is 63.
    ///
    /// 3. Only XML name characters and the colon are accepted.
    ///
    /// 4. The name (if any) before the colon must explicitly declare an enabled namespace.
    /// </remarks>
    /// <param name="xmlQualifiedName">The name to validate.</param>
    public static void ValidateXmlQualifiedName(string xmlQualifiedName)
    {
        if (xmlQualifiedName is null)
        {
            throw new ArgumentException("Name cannot be null", "xmlQualifiedName");
        }

        if (xmlQualifiedName.Length == 0)
        {
            throw new ArgumentException("Name cannot be empty", "xmlQualifiedName");
        }

        if (xmlQualifiedName.Length > MaxSize)
        {
            throw new ArgumentException("The length of the name (the value 'xmlQualifiedName.Length') exceeds " +
                $"the maximum length {MaxSize} for a valid XML document. " +
                "Source: Developing with PDF, p.114.", "xmlQualifiedName");
        }

        for (int i = 0; i < xmlQualifiedName.Length; i++)
        {
            var ch = xmlQualifiedName[i];

            // The first matching arm decides; ASCII letters, digits, '_', '-', '#' and ':' pass,
            // as do the listed non-ASCII ranges, while space, '.' and other punctuation fall to
            // the default. For "a b" this rejects index 1 and the message shows #0020.
            var valid = ch switch
            {
                >= 'A' and <= 'Z' => true,
                >= 'a' and <= 'z' => true,
                >= '\xC0' and <= '\xD6' => true,
                >= '\xD8' and <= '\xF6' => true,
                >= '\xF8' and <= '\x2FF' => true,
                >= '\x370' and <= '\x37D' => true,
                >= '\x37F' and <= '\x1FFF' => true,
                >= '\x200C' and <= '\x200D' => true,
                >= '\x2070' and <= '\x218F' => true,
                >= '\x2C00' and <= '\x2FEF' => true,
                >= '\x3001' and <= '\xD7FF' => true,
                >= '\xF900' and <= '\xFDCF' => true,
                >= '\xFDF0' and <= '\xFFFD' => true,
                '\x0300' or '\x036F' => true,
                '\x203F' or '\x2040' => true,
                '_' or '-' or '#' => true,
                ':' => true,
                >= '0' and <= '9' => true,
                _ => false
            };
            if (!valid)
            {
                var message = "Invalid character with Unicode code point: " +
                    $"#{(int)ch:x4} at index {i}.";
                throw new ArgumentException(message, "xmlQualifiedName");
            }
        }

        // Only runs when a colon is present; names without one are done. Example: "abcdefghijkl:x"
        // passes, "ns:x" fails because the colon is at index 2, and "abcdefghijkl:a:b" fails on
        // its second colon.
        var colonIndex = xmlQualifiedName.IndexOf(':');
        if (colonIndex >= 0)
        {
            var isQualifiedNamePrefixValid =
                colonIndex == MaxNameSpaceSize &&
                xmlQualifiedName.IndexOf(':', colonIndex + 1) < 0;
            if (isQualifiedNamePrefixValid)
            {
                // Each of the twelve prefix characters must be an ASCII letter, so
                // "abcdefghijk1:x" fails on the digit.
                for (int i = 0; i < MaxNameSpaceSize; i++)
                {
                    // Valid namespace characters are English letters.
                    if (!(xmlQualifiedName[i] >= 'A' && xmlQualifiedName[i] <= 'Z') &&
                        !(xmlQualifiedName[i] >= 'a' && xmlQualifiedName[i] <= 'z'))
                    {
                        isQualifiedNamePrefixValid = false;
                        break;
                    }
                }
            }
            if (!isQualifiedNamePrefixValid)
            {
                throw new ArgumentException("To comply with XML Schema Part 2: Datatypes specification, " +
                    "name (if any) before the colon must explicitly declare an " +
                    "enabled namespace.",
                    "xmlQualifiedName");
            }
        }
    }

    /// <summary>
    /// Validates that the data holds a TrueType or OpenType font of a supported size.
    /// </summary>
    /// <param name="fontData">The font data to validate.</param>
    public static void ValidateFontData(byte[] fontData)
    {
        if (fontData == null || fontData.Length == 0)
        {
            throw new ArgumentException("Font data cannot be null or empty", nameof(fontData));
        }

        // Checked before the header reads below, so a one-byte array reports this minimum rather
        // than an index error.
        if (fontData.Length < 12)
        {
            throw new ArgumentException($"Font data length {fontData.Length} is below the minimum of 12 bytes.", nameof(fontData));
        }

        if (fontData.Length > MaxTotalSize)
        {
            throw new ArgumentException($"Font data length {fontData.Length} exceeds the maximum of {MaxTotalSize} bytes.", nameof(fontData));
        }

        // Accepted headers are the bytes 00 01 00 00, the ASCII tag "OTTO" and the ASCII tag
        // "true"; anything else, such as a "ttcf" font collection header, is rejected.
        bool isTrueType = fontData[0] == 0x00 && fontData[1] == 0x01 && fontData[2] == 0x00 && fontData[3] == 0x00;
        bool isOpenType = fontData[0] == (byte)'O' && fontData[1] == (byte)'T' && fontData[2] == (byte)'T' && fontData[3] == (byte)'O';
        bool isAppleTrueType = fontData[0] == (byte)'t' && fontData[1] == (byte)'r' && fontData[2] == (byte)'u' && fontData[3] == (byte)'e';

        if (!(isTrueType || isOpenType || isAppleTrueType))
        {
            throw new ArgumentException("Font data is not a supported TrueType or OpenType font.", nameof(fontData));
        }
    }
}
