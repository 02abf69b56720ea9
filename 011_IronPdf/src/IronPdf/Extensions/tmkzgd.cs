/*
 * Runs a check through tmkzge.egrufd and returns its result together with its out text. Any
 * exception becomes a licensing exception whose message is that out text joined to the error
 * message, trimmed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.ComponentModel;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal static class tmkzgd {
        public static bool etoyfn(string acti, string actj, Assembly actk, out string actl) {
            actl = "";

            try {
                return tmkzge.egrufd((ulong) tmless.cilcdv(3686), acti, actj, actk, out actl);
            } catch (Exception ex) {
                IronSoftware.Licenses.Exceptions.LicensingException.Throw((actl + ": " + ex.Message).Trim());
                // This line is reached only if the licensing helper returns instead of throwing,
                // so the catch never ends normally.
                throw new Exception("License check fail");
            }
        }
    }

}
