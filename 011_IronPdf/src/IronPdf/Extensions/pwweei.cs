using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A list of output elements that merges consecutive numbers
    /// and consecutive strings.
    /// </summary>
    internal class pwweei
    {
        /// <summary>
        /// The string element that further text is appended to.
        /// </summary>
        private string pendingText;

        /// <summary>
        /// The value of the last number entered.
        /// </summary>
        private float lastNumber = pwweyq.zls(14);

        /// <summary>
        /// Array list version of the list.
        /// </summary>
        private readonly ArrayList items =
            new ArrayList();

        /// <summary>
        /// Default constructor. Blank list object.
        /// </summary>
        public pwweei()
        {
        }

        /// <summary>
        /// Constructor allowing for preloading with the constructor.
        /// </summary>
        /// <param name="text">Text to append to the list.</param>
        public pwweei(string text)
        {
            Append(text);
        }

        /// <summary>
        /// Replaces the last element of the list.
        /// </summary>
        /// <param name="value">Object to put in place of the last element.</param>
        private void ReplaceLast(object value)
        {
            Items[Items.Count - pwweyq.fcnweh(1)] = value;
        }

        /// <summary>
        /// Retrieve the array list for this object.
        /// </summary>
        internal ArrayList Items
        {
            get
            {
                return items;
            }
        }

        /// <summary>
        /// Appends the given number object to the end of the list.
        /// </summary>
        /// <param name="value">Object to append to the list.</param>
        public void Append(pwwecv value)
        {
            Append((float)value.vpgowb);
        }

        /// <summary>
        /// Appends the given number to the end of the list.
        /// </summary>
        /// <param name="value">Number to append to the list.</param>
        /// <remarks>
        /// If the last element entered was also a number, the values are
        /// added together into one element; the element is removed when
        /// the sum comes out as zero.
        /// </remarks>
        public void Append(float value)
        {
            if (pwwdrp.kvxwwg(value, pwweyq.zls(12)))
            {
                if (!float.IsNaN(lastNumber))
                {
                    lastNumber += value;
                    if (pwwdrp.kvxwwg(lastNumber, pwweyq.zls(12)))
                    {
                        ReplaceLast(lastNumber);
                    }
                    else
                    {
                        Items.RemoveAt(Items.Count - pwweyq.fcnweh(1));
                        lastNumber = pwweyq.zls(14);
                    }
                }
                else
                {
                    lastNumber = value;
                    Items.Add(lastNumber);
                }
                pendingText = null;
            }
        }

        /// <summary>
        /// Appends the given text to the end of the list.
        /// </summary>
        /// <param name="text">Text to append to the list.</param>
        /// <remarks>
        /// If the last element entered was also text, the new text is
        /// attached to that element.
        /// </remarks>
        public void Append(string text)
        {
            if (text.Length > pwweyq.fcnweh(0))
            {
                if (pendingText != null)
                {
                    pendingText += text;
                    ReplaceLast(pendingText);
                }
                else
                {
                    pendingText = text;
                    Items.Add(pendingText);
                }
                lastNumber = pwweyq.zls(14);
            }
        }
    }
}
