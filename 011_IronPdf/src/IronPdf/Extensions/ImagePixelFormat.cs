/*
 * Represents a closed set of six pixel formats, each a shared instance built once in the static
 * constructor and identified only by a Guid. The private constructor prevents outside code from
 * creating new instances. Equals and GetHashCode both use the Guid alone, so formats compare by
 * value rather than by reference.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Defines the supported image pixel formats.
    /// </summary>
    internal sealed class ImagePixelFormat
    {
        /// <summary>
        /// The six shared format instances, each assigned exactly once in the static constructor
        /// before any static getter can return it.
        /// </summary>
        private static readonly ImagePixelFormat grayscale;
        private static readonly ImagePixelFormat premultipliedArgb;
        private static readonly ImagePixelFormat rgb;
        private static readonly ImagePixelFormat indexed;
        private static readonly ImagePixelFormat argb;
        private static readonly ImagePixelFormat cmyk;
        private readonly System.Guid id;
        /// <summary>
        /// Runs before the type is first used, so every static property below returns a non-null
        /// instance whose Guid is parsed from a string fetched by key.
        /// </summary>
        static ImagePixelFormat()
        {
            grayscale = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(608847)));
            premultipliedArgb = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(608790)));
            cmyk = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(608829)));
            rgb = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(609220)));
            argb = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(609251)));
            indexed = new ImagePixelFormat(new System.Guid(esyylf.vnctqi(609162)));
        }
        internal System.Guid Id
        {
            get
            {
                return id;
            }
        }
        private ImagePixelFormat(System.Guid formatId)
        {
            id = formatId;
        }
        /// <summary>
        /// Determines whether the specified object represents the same pixel format.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null both for null and for objects of another type, so both cases
            // take the early return without reading the id.
            ImagePixelFormat other = obj as ImagePixelFormat;
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            // Compares Guid values, so any two instances carrying the same id are equal, which
            // matches the hash produced by GetHashCode.
            return id == other.id;
        }
        /// <summary>
        /// Gets a hash code value that corresponds to this pixel format.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
        public static ImagePixelFormat Grayscale
        {
            get
            {
                return grayscale;
            }
        }
        public static ImagePixelFormat PremultipliedArgb
        {
            get
            {
                return premultipliedArgb;
            }
        }
        public static ImagePixelFormat Rgb
        {
            get
            {
                return rgb;
            }
        }
        public static ImagePixelFormat Indexed
        {
            get
            {
                return indexed;
            }
        }
        public static ImagePixelFormat Argb
        {
            get
            {
                return argb;
            }
        }
        public static ImagePixelFormat Cmyk
        {
            get
            {
                return cmyk;
            }
        }
    }
}
