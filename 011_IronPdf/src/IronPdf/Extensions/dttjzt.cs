/*
 * Broadcasts each qanvsi call to every registered dttjzp listener in the order they were added;
 * listeners can only be added, never removed.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class dttjzt : dttjzp
    {
        protected ArrayList smndii = new ArrayList();
        public void aisabe(dttjzp listener) => smndii.Add(listener);
        public void qanvsi(dttkfh device, dttkdh item, dttkcz[] items)
        {
            foreach (dttjzp listener in smndii)
                listener.qanvsi(device, item, items);
            return;
        }
    }
}
