/*
 * Holds a required non-null string and tests whether a given string is a well-formed absolute URI.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class StringWrapper
{
    private readonly string _s;

    public StringWrapper(string s)
    {
        if (s is null)
        {
            throw new ArgumentNullException(nameof(s));
        }

        _s = s;
    }

    public bool IsUri(string uriString)
    {
        var valid = false;

        try
        {
            // Relative forms fail this check, and any thrown exception also gives false.
            valid = Uri.IsWellFormedUriString(uriString, UriKind.Absolute);
        }
        catch (Exception)
        {
            valid = false;
        }

        return valid;
    }
}
