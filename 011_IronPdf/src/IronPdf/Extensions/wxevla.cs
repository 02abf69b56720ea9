/*
 * Event args holding a wxevmb fixed at construction and a boolean, vkrfhe, that receivers may set.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxevla : EventArgs
    {
        public wxevmb vkrfhd => bekumw;

        public bool vkrfhe { get => bekumx; set => bekumx = value; }

        private readonly wxevmb bekumw;
        private bool bekumx;

        public wxevla(wxevmb amw)
        {
            bekumw = amw;
        }
    }
}
