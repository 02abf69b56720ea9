/*
 * Checks by hand whether a string is an IPv4 or IPv6 address, optionally with a mask or prefix
 * length, without using a system address parser. Each public IsIPv4 or IsIPv6 call wraps a private
 * checker that walks the string piece by piece and lets integer parsing throw on bad text; the
 * wrapper turns FormatException or OverflowException into false. The CIDR checks split at the
 * first slash and reuse these address checks for the part before it.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed partial class IpAddressHelper
    {
        // Return whether the value is an IPv4 or IPv6 address.
        public static bool IsIpAddress(string value)
        {
            return IsIPv4(value) || IsIPv6(value);
        }

        // Return whether the value is an IPv4 or IPv6 address with a mask or prefix length.
        public static bool IsCidr(string value)
        {
            // True when either lgfjat or IsIPv6Cidr accepts the value.
            return lgfjat(value) || IsIPv6Cidr(value);
        }

        // Return whether the value is an IPv4 address.
        public static bool IsIPv4(string value)
        {
            try
            {
                return CheckIPv4(value);
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }

            return false;
        }

        private static bool CheckIPv4(string value)
        {
            if (value.Length == 0)
            {
                return false;
            }

            // Split the string by periods.
            string str = value + ".";
            int count = 0;
            int i = 0;

            while (i < str.Length)
            {
                // Find the next period.
                int ipAddressBitPosition = str.IndexOf('.', i);
                // An empty piece, as in "1..2", makes IndexOf return i and stops the loop early,
                // so the count check below then rejects it.
                if (ipAddressBitPosition <= i)
                {
                    break;
                }

                if (count == 4)
                {
                    return false;
                }

                // Non-numeric text throws here and is turned into false by IsIPv4.
                int num = int.Parse(str.Substring(i, ipAddressBitPosition - i));
                if (num < 0 || num > 255)
                {
                    return false;
                }

                i = ipAddressBitPosition + 1;
                count++;
            }

            return count == 4;
        }

        // Return whether the value is an IPv6 address followed by a mask or a prefix length.
        public static bool IsIPv6Cidr(string value)
        {
            int separator = value.IndexOf('/');
            // Rejects both a value with no slash and one that starts with a slash.
            if (separator <= 0)
            {
                return false;
            }

            if (!IsIPv6(value.Substring(0, separator)))
            {
                return false;
            }

            string suffix = value.Substring(separator + 1);
            // The suffix may be a full IPv6 mask; otherwise it must be a prefix length from 0 to
            // 128.
            if (IsIPv6(suffix))
            {
                return true;
            }

            return IsInRange(suffix, 128);
        }

        private static bool IsInRange(string value, int max)
        {
            try
            {
                int num = int.Parse(value);
                return num >= 0 && num <= max;
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }

            return false;
        }

        // Return whether the value is an IPv6 address.
        public static bool IsIPv6(string value)
        {
            try
            {
                return CheckIPv6(value);
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }

            return false;
        }

        private static bool CheckIPv6(string value)
        {
            if (value.Length == 0)
            {
                return false;
            }

            // Split the string by colons.
            string str = value + ":";
            bool doubleColon = false;
            int count = 0;
            int start = 0;

            while (start < str.Length)
            {
                // Find the next :.
                int end = str.IndexOf(':', start);
                if (end < start)
                {
                    break;
                }

                if (count == 8)
                {
                    return false;
                }

                if (start != end)
                {
                    string piece = str.Substring(start, end - start);

                    if (end == str.Length - 1 && piece.IndexOf('.') > 0)
                    {
                        if (!IsIPv4(piece))
                        {
                            return false;
                        }

                        count++;
                    }
                    else
                    {
                        // Convert the next piece into an integer.
                        int num = int.Parse(piece, NumberStyles.HexNumber);

                        // Make sure we got an integer between 0x0 and 0xffff (0 to 65535).
                        if (num < 0 || num > 65535)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // An empty piece marks a double colon. A second one is allowed only as part of
                    // a leading or trailing "::"; any other repeat is rejected.
                    if (end != 1 && end != str.Length - 1 && doubleColon)
                    {
                        return false;
                    }

                    doubleColon = true;
                }

                start = end + 1;
                count++;
            }

            // A compressed address such as "::1" ends with a count of 3 but passes because it
            // contains a double colon.
            return count == 8 | doubleColon;
        }
    }
}
