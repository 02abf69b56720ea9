/*
 * Base type for dqutrm objects that can hand drawing to another dqutrm (tnkyno) and shift it by an
 * offset (tnkynp). It also answers dquted's queries with fixed flags and one list entry that
 * refers to itself.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class dqutro : dqutrm, dquted
    {
        private dqutrm lineDrawer;

        private float offset;

        private readonly int typeId = dquyjj.rdaihh(109);

        public dqutro()
        {
        }

        public dqutro(dqutrm alba, float albb)
        {
            tnkyno = alba;
            tnkynp = albb;
        }

        /// <summary>
        /// Passes every argument through unchanged except the last, which gets the offset added.
        /// With no tnkyno set, the call does nothing.
        /// </summary>
        public virtual void uydbxh(dqutmh cizo, float cizp, float cizq, float cizr, float cizs, float cizt)
        {
            if (tnkyno != null)
            {
                tnkyno.uydbxh(cizo, cizp, cizq, cizr, cizs, cizt + tnkynp);
            }
        }

        public bool yvvonx()
        {
            return dquyjj.rdaihh(1) != 0;
        }

        public bool yvvony()
        {
            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// If chfj.wwfgxv throws dqutds, the call returns the fixed rdaihh(0)-based flag instead of
        /// the exception. Other exceptions still propagate.
        /// </summary>
        public bool yvvonw(dqutee chfj)
        {
            try
            {
                return chfj.wwfgxv(this);
            }
            catch (dqutds)
            {
                return dquyjj.rdaihh(0) != 0;
            }
        }

        /// <summary>
        /// Each read builds a new list holding one dqutdq that wraps this object, so changing the
        /// returned list never affects later reads.
        /// </summary>
        public ArrayList wtjaff
        {
            get
            {
                ArrayList arrayList = new ArrayList();
                arrayList.Add(new dqutdq(this, dquyjj.rdaihh(1) != 0));
                return arrayList;
            }
        }

        /// <summary>
        /// These are virtual, so a subclass can supply its own source; uydbxh and dqutrn.lovwio
        /// both read them through the property.
        /// </summary>
        public virtual dqutrm tnkyno
        {
            get
            {
                return lineDrawer;
            }
            set
            {
                lineDrawer = value;
            }
        }

        public virtual float tnkynp
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }

        public int xsfxpk
        {
            get
            {
                return typeId;
            }
        }
    }
}
