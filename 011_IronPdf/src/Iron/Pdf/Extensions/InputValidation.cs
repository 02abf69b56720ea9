namespace Iron.Pdf.Extensions;

using System;
using System.Text.Json;

using IronPdf.Exceptions;

#pragma warning disable

/// <summary>
/// A set of concise string validation methods that allow the rest of the logic for the Chromium Render engine to concentrate on simple quality of life checks
/// </summary>
internal static class InputValidation
{
    internal const int MaxNameLength = 63;

    /// <summary>
    /// 52428800 bytes is 50 × 1024 × 1024.
    /// </summary>
    internal const int MaxFileSize = 52428800;

    /// <summary>
    /// This is a table slot passed to atcdth.fcrhsa. The required dot position is the value it
    /// returns, not 12.
    /// </summary>
    internal const int DotPositionSlot = 12;

    /// <summary>
    /// Throws ArgumentException for null, empty or over-long names, for characters outside the
    /// allowed set, and for a badly placed dot.
    /// </summary>
    public static void ValidateFileName(string fileName)
    {
        if (fileName is null)
        {
            throw new ArgumentException("Invalid file name (null)", nameof(fileName));
        }

        if (fileName.Length == 0)
        {
            throw new ArgumentException("Invalid file name (empty)", nameof(fileName));
        }

        if (fileName.Length > atcdth.fcrhsa(106))
        {
            throw new ArgumentException($"The file name is too long ({fileName.Length} chars), is > {atcdth.fcrhsa(106)}", nameof(fileName));
        }

        // check for invalid chars in the filename,
        // only letters, digits, '.' and a few further characters allowed
        for (int l = 0; l < fileName.Length; l += 1)
        {
            char current = fileName[l];

            if (!((current >= 'a' && current <= 'z') || (current >= 'A' && current <= 'Z') || (current >= '0' && current <= '9') || current == atcdth.fcrhsa(34) || current == atcdth.fcrhsa(109) || current == atcdth.fcrhsa(101) || current == '.'))
            {
                throw new ArgumentException($"{atcdtg.fcrhrx(41076)}{l}{atcdtg.fcrhrx(41128)}{current}{atcdtg.fcrhrx(41101)}" + atcdtg.fcrhrx(41201), nameof(fileName));
            }
        }

        // a '.' must be the only one, at a fixed position, and preceded by lower-case letters only
        int dotIndex = fileName.IndexOf('.');

        // A name without any dot skips these checks.
        if (dotIndex >= 0)
        {
            // The dot must sit exactly at the required position, and no second dot may follow it.
            bool valid = dotIndex != atcdth.fcrhsa(DotPositionSlot) ? false : fileName.IndexOf('.', dotIndex + 1) < 0;

            if (valid)
            {
                // Everything before the dot must be lower-case ASCII letters. Digits and
                // upper-case letters are rejected here even though the character check allowed
                // them.
                for (int l = 0; l < atcdth.fcrhsa(DotPositionSlot); l += 1)
                {
                    if (fileName[l] < 'a' || fileName[l] > 'z')
                    {
                        valid = false;
                        break;
                    }
                }
            }

            if (!valid)
            {
                throw new ArgumentException("Invalid file name extension", nameof(fileName));
            }
        }
    }

    /// <summary>
    /// Validates the length and the leading bytes of a remote debug key.
    /// </summary>
    /// <param name="key">The key to check</param>
    public static void ValidateRemoteDebugKey(byte[] key)
    {
        // Null is checked before Length is read. Both null and empty get the same message.
        if (key is null || key.Length == 0)
        {
            throw new ArgumentException($"Invalid remote debug key (empty); could not deserialise", nameof(key));
        }
        else if (key.Length < atcdth.fcrhsa(31))
        {
            throw new ArgumentException($"The remote debug key is too short ({key.Length} chars), is < {atcdth.fcrhsa(31)}; could not deserialise", nameof(key));
        }
        else if (key.Length > atcdth.fcrhsa(35))
        {
            throw new ArgumentException($"The remote debug key is too long ({key.Length} chars), is > {atcdth.fcrhsa(35)}; could not deserialise", nameof(key));
        }

        // Only the first four bytes are inspected. One of the accepted prefixes is 00 01 00 00.
        var valid = (key[0] == 0 && key[1] == 1 && key[2] == 0 && key[3] == 0) ||
                    (key[0] == atcdth.fcrhsa(110) && key[1] == atcdth.fcrhsa(41) && key[2] == atcdth.fcrhsa(41) && key[3] == atcdth.fcrhsa(110)) ||
                    (key[0] == atcdth.fcrhsa(97) && key[1] == atcdth.fcrhsa(111) && key[2] == atcdth.fcrhsa(112) && key[3] == atcdth.fcrhsa(113));

        if (!valid)
        {
            throw new ArgumentException($"Invalid remote debug key; could not deserialise", nameof(key));
        }
    }
}
