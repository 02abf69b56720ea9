/*
 * Collects mumdwm elements in an ArrayList and writes them to a stream in insertion order,
 * delegating each write to the element's own xtysvf.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class mumdwn : mumdwb
    {
        private readonly System.Collections.ArrayList items;
        public mumdwn()
        {
            items = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Copies only the list's mumdwm entries into a new ArrayList, so later changes to the
        /// caller's list do not reach this instance; entries of any other type are dropped without
        /// error.
        /// </summary>
        public mumdwn(System.Collections.ArrayList list)
        {
            items = new System.Collections.ArrayList();
            for (int i = mumfwq.eyypbk(0); i < list.Count; i += mumfwq.eyypbk(1))
            {
                if (list[i] is mumdwm)
                {
                    items.Add(list[i]);
                }
            }
        }

        public void jjwxau(mumdwm item)
        {
            items.Add(item);
        }

        /// <summary>
        /// The finally block disposes the enumerator when it implements IDisposable, matching what
        /// a foreach loop does.
        /// </summary>
        public override void xtysvf(System.IO.Stream result)
        {
            System.Collections.IEnumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    mumdwm item = (mumdwm)enumerator.Current;
                    item.xtysvf(result);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
