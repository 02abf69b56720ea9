/*
 * Builds a group node whose optional leading element comes from the source's gaxkkh member,
 * optionally followed by text gathered from it, and then the elements made from each child of the
 * source. After collecting them, it shifts the leading element and the children by the source's x,
 * y and indent values, recursing into nested groups with the indent added to x. Writing emits an
 * opening sequence, the leading element, then the children in order; two setters push their flag
 * to every child after the base class.
 */
using System.Collections;
using System.IO;
using System.Text;
namespace IronPdf.Extensions
{
    internal class dttkks : dttkhu
    {
        protected dttkiv pelrzv = null;
        protected ArrayList pelrrm = null;
        public dttkks(dttkhx owner, dttklx source) : base(owner)
        {
            pelrrm = new ArrayList();
            try
            {
                if (source.gaxkkh != null)
                {
                    // Only the first element that ocxfhz returns for gaxkkh is kept as the leading
                    // element.
                    pelrzv = (dttkiv)owner.aezy().ocxfhz(source.gaxkkh)[dttmln.egwpxv(0)];
                }
                // Text is only collected when afab() is true: hiwaxu of each item whose ykbyyp
                // equals egwpxv(17) is joined, and it becomes one element only if it is not all
                // whitespace.
                if (pelrnd.afab())
                {
                    var text = new StringBuilder();
                    foreach (dttjxm item in source.gaxkkh)
                    {
                        if (item.ykbyyp == dttmln.egwpxv(17))
                        {
                            text.Append(((dttkhi)item).hiwaxu);
                        }
                    }
                    if (text.ToString().Trim().Length > dttmln.egwpxv(0))
                    {
                        var textElement = new dttkik(text.ToString());
                        textElement.yslbbg(pelrnd);
                        pelrrm.Add(textElement);
                    }
                }
                foreach (dttjxm child in source)
                {
                    var elements = owner.aezy().ocxfhz(child);
                    var index = dttmln.egwpxv(0);
                    while (index < elements.Length)
                    {
                        // Null results from ocxfhz are skipped, so pelrrm never holds nulls from
                        // this loop.
                        if (elements[index] != null)
                        {
                            pelrrm.Add(elements[index]);
                        }
                        index += dttmln.egwpxv(2);
                    }
                }
                // The shift runs after all elements are collected, so the text element and the
                // child elements are all included.
                Offset(source.gaxkkh, source.gaxkki, source.gaxkkj);
            }
            catch (dttked)
            {
            }
        }
        public override void yslbbf(Stream output)
        {
            output.Write(dttkiv.pelrrz, dttmln.egwpxv(0), dttkiv.pelrrz.Length);
            if (pelrzv != null)
            {
                pelrzv.yslbbf(output);
            }
            foreach (dttkhk element in pelrrm)
            {
                element.yslbbf(output);
            }
        }
        public override void yslbbh(bool value)
        {
            // The base runs first, then every child gets the same value, keeping the whole subtree
            // in step.
            base.yslbbh(value);
            var index = dttmln.egwpxv(0);
            while (index < pelrrm.Count)
            {
                ((dttkhk)pelrrm[index]).yslbbh(value);
                index += dttmln.egwpxv(2);
            }
        }
        public override void yslbbi(bool value)
        {
            base.yslbbi(value);
            var index = dttmln.egwpxv(0);
            while (index < pelrrm.Count)
            {
                ((dttkhk)pelrrm[index]).yslbbi(value);
                index += dttmln.egwpxv(2);
            }
        }
        /// <summary>
        /// The leading element moves by (x, y) only; children move by (x + indent, y). Nested
        /// groups get indent agap(12) for their own children. The scaled sums are cast to int,
        /// which truncates toward zero. Elements that are neither dttkks nor dttkiv do not move.
        /// </summary>
        private void Offset(float x, float y, float indent)
        {
            if (pelrzv != null)
            {
                pelrzv.eniidj((int)(pelrzv.eniidj() + x * dttmln.agaq(100)));
                pelrzv.eniidk((int)(pelrzv.eniidk() + y * dttmln.agaq(100)));
            }
            var index = dttmln.egwpxv(0);
            while (index < pelrrm.Count)
            {
                var element = (dttkhk)pelrrm[index];
                if (element is dttkks)
                {
                    ((dttkks)element).Offset(x + indent, y, dttmln.agap(12));
                }
                else if (element is dttkiv)
                {
                    var positioned = (dttkiv)element;
                    positioned.eniidj((int)(positioned.eniidj() + (x + indent) * dttmln.agaq(100)));
                    positioned.eniidk((int)(positioned.eniidk() + y * dttmln.agaq(100)));
                }
                index += dttmln.egwpxv(2);
            }
        }
    }
}
