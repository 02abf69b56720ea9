/*
 * Converts byte arrays to Base64 text returned as bytes, and decodes Base64 strings back to bytes.
 */
using System;
using System.Drawing.Imaging;

// ReSharper disable once CheckNamespace

namespace IronPdf.Extensions
{
    internal sealed class Base64Helper
    {
        private Base64Helper()
        {
        }

        public static byte[] EncodeToBase64Bytes(byte[] data)
        {
            // The start offset comes from ywnjqh.llstbb(0) and the count is data.Length;
            // ywnefw.ojfrug turns the Base64 string into bytes.
            return ywnefw.ojfrug(Convert.ToBase64String(data, ywnjqh.llstbb(0), data.Length));
        }

        public static byte[] DecodeFromBase64(string base64Text)
        {
            // Malformed Base64 input throws FormatException.
            return Convert.FromBase64String(base64Text);
        }
    }
}
