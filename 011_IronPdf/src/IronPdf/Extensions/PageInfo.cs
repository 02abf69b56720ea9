using System;

namespace IronPdf.Extensions
{
    internal sealed class PageInfo
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the help link.
        /// </summary>
        public string HelpLink
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public string Source
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the image format.
        /// </summary>
        /// <value>The image format.</value>
        public string ImageFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the image bytes.
        /// </summary>
        public byte[] ImageData
        {
            get;
            set;
        }

        public PageInfo()
        {
        }

        /// <summary>
        /// Creates a copy of another instance; the image bytes are cloned.
        /// </summary>
        public PageInfo(PageInfo other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61208), tomokh.bfpxhg(357)));
            }

            Message = other.Message;
            Name = other.Name;
            HelpLink = other.HelpLink;
            Source = other.Source;
            ImageFormat = other.ImageFormat;
            if (other.ImageData != null)
            {
                ImageData = (byte[])other.ImageData.Clone();
            }
        }
    }
}
