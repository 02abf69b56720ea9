/*
 * Collects characters into a text buffer for a named element and, when mxukur runs, hands the text
 * to one of three destinations chosen by comparing the name with three strings from kbljmn.uemyro.
 * The text goes to the object returned by bxbdgm.yls() if there is one. Otherwise it is wrapped
 * and added to the container from bxbdgm.ylw(). The buffer is then cleared.
 */
using System;
namespace IronPdf.Extensions
{
    class kbliky : kbliku
    {
        /// <summary>
        /// Set by the constructor, geswbe or mxukus, and read by mxukur to pick the branch.
        /// </summary>
        private string name = string.Empty;
        private string text = string.Empty;

        /// <summary>
        /// Passes a null owner to the base; mxukuv can bind one later.
        /// </summary>
        public kbliky() : base(null)
        {
        }


        public kbliky(kblikl owner, string elementName) : base(owner)
        {
            mxukuw();
            name = elementName;
        }


        public override bool mxukup()
        {
            return true;
        }


        /// <summary>
        /// Each call appends one character, so 72 then 105 yields "Hi".
        /// </summary>
        public override bool mxukuq(int character)
        {
            text += ((char)character).ToString();
            return true;
        }


        public override bool mxukur()
        {
            // Empty text skips all dispatch.
            int length = text.Length;
            if (length > 0)
            {
                kbligp target;
                // The container path runs only when yls() returns null; if ylw() is also null the
                // text is dropped.
                if ((null != (target = bxbdgm.yls())))
                {
                    // The three name checks have no else, so each is tested on its own.
                    if ((name.Equals(kbljmn.uemyro("", 63037))))  target.qjgolq(text);
                    if ((name.Equals(kbljmn.uemyro("", 62089))))  target.qjgolu(text);
                    if ((name.Equals(kbljmn.uemyro("", 57976))))  target.qjgolt(text);
                }
                else
                {
                    var container = bxbdgm.ylw();
                    if (null != container)
                    {
                        // A matching name becomes a kbliht of name and text, wrapped in a kblimg
                        // tied to the container, then passed to xamymq.
                        if ((name.Equals(kbljmn.uemyro("", 63037))))
                        {
                            var xlnew = new kbliht(name, text);
                            var nenew = new kblimg(container, xlnew);
                            container.ynu().xamymq(nenew);
                        }

                        if ((name.Equals(kbljmn.uemyro("", 62089))))
                        {
                            var pxnew = new kbliht(name, text);
                            var pmnew = new kblimg(container, pxnew);
                            container.ynu().xamymq(pmnew);
                        }

                        if ((name.Equals(kbljmn.uemyro("", 57976))))
                        {
                            var lxnew = new kbliht(name, text);
                            var smnew = new kblimg(container, lxnew);
                            container.ynu().xamymq(smnew);
                        }
                    }
                }

                // Runs even when the text had no destination.
                mxukuw();
            }

            return true;
        }


        public override bool mxukus(kblilf element)
        {
            // The buffer is left as is, so text already collected is sent under the new name.
            name = element.pqntxd;
          
            return true;
        }


        public override bool mxukut()
        {
            return true;
        }


        public override bool mxukuu()
        {
            return true;
        }


        public void geswbe(string elementName)
        {
            name = elementName;
        }


        public override void mxukuv(kblikl owner)
        {
            // Clears the buffer so no text from the old owner is sent through the new one.
            bxbdgm = owner;
            mxukuw();
        }


        public override void mxukuw()
        {
            text = string.Empty;
        }
    }
}
