/*
 * Forwards each call it receives to every dqutll added through xuqfjz, in the order they were
 * added, passing the same arguments unchanged. It keeps no state apart from the list of receivers,
 * and no method returns a value, so a receiver's result never reaches the caller. Receivers can
 * only be added, never removed, and with none added every call does nothing.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class dqutri : dqutll
    {
        /// <summary>
        /// Holds the receivers in the order they were added, which is the order they are called. An
        /// object added twice is called twice per forwarded call.
        /// </summary>
        protected ArrayList hxerev = new ArrayList();

        /// <summary>
        /// Nothing is checked on entry, so a null added here makes every later forwarded call throw
        /// a NullReferenceException when the loop reaches it.
        /// </summary>
        public void xuqfjz(dqutll alao)
        {
            hxerev.Add(alao);
        }

        /// <summary>
        /// Adding a receiver from inside one of these callbacks changes the ArrayList while it is
        /// being enumerated, so the loop throws InvalidOperationException. The same applies to
        /// every forwarding method below.
        /// </summary>
        public void xuqfka(dqutpj cihi, dqutdr cihj, float cihk, dqutex cihl)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfka(cihi, cihj, cihk, cihl);
            }
        }

        public void xuqfkb(dqutpj cihs, dqutdr ciht, float cihu)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkb(cihs, ciht, cihu);
            }
        }

        public void xuqfkc(dqutpj cihz, dqutdr ciia)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkc(cihz, ciia);
            }
        }

        public void xuqfkd(dqutpj ciif, dqutdr ciig)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkd(ciif, ciig);
            }
        }

        public void xuqfke(dqutpj ciix, dqutdr ciiy, dqutez ciiz, string cija)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfke(ciix, ciiy, ciiz, cija);
            }
        }

        public void xuqfkf(dqutpj cijf, dqutdr cijg)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkf(cijf, cijg);
            }
        }

        public void xuqfkg(dqutpj cijn, dqutdr cijo, float cijp)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkg(cijn, cijo, cijp);
            }
        }

        public void xuqfkh(dqutpj cijw, dqutdr cijx, float cijy)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkh(cijw, cijx, cijy);
            }
        }

        public void xuqfki(dqutpj cikj, dqutdr cikk, float cikl, int cikm, dqutex cikn)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfki(cikj, cikk, cikl, cikm, cikn);
            }
        }

        public void xuqfkj(dqutpj ciku, dqutdr cikv, float cikw)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkj(ciku, cikv, cikw);
            }
        }

        public void xuqfkk(dqutpj cilb, dqutdr cilc)
        {
            foreach (dqutll item in hxerev)
            {
                item.xuqfkk(cilb, cilc);
            }
        }
    }
}
