using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract base class of any class which uses subscription algorithm
    /// </summary>
    internal abstract class SubscriptionBase
    {
        /// <summary>
        /// Subscribers of this class
        /// </summary>
        private static readonly ArrayList subscribers = new ArrayList();

        /// <summary>
        /// Current subscription code
        /// </summary>
        protected oqlfvh currentCode;

        /// <summary>
        /// Indicates whether the subscription is single
        /// </summary>
        protected bool isSingle;

        /// <summary>
        /// Event sender object
        /// </summary>
        protected oqlfun sender;

        /// <summary>
        /// Handles the opening of the subscription
        /// </summary>
        public abstract bool OnOpen();

        /// <summary>
        /// Handles an event given by its number
        /// </summary>
        /// <param name="eventNumber"> It represents the number of the event. </param>
        public abstract bool OnEvent(int eventNumber);

        /// <summary>
        /// Handles the preparation of the subscription
        /// </summary>
        public abstract bool OnPrepare();

        /// <summary>
        /// Handles a subscription code
        /// </summary>
        /// <param name="code"> It represents Subscription code. </param>
        public abstract bool OnCode(oqlfvh code);

        /// <summary>
        /// Handles the showing of the subscription
        /// </summary>
        public abstract bool OnShow();

        /// <summary>
        /// Handles the watching of the subscription
        /// </summary>
        public abstract bool OnWatch();

        /// <summary>
        /// Abstract function, inherited subscription classes implement this function to reset the event
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// Constructor
        /// </summary>
        protected SubscriptionBase() => sender = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventSender"> Event sender object </param>
        protected SubscriptionBase(oqlfun eventSender) => sender = eventSender;

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="type"> Subscription type </param>
        /// <returns></returns>
        protected int RaiseFirst(int type)
        {
            // subscribers is static, so every handler added through any instance receives notices
            // raised by every instance. Handlers are called in the order they were added. An
            // exception from one handler stops the rest. Adding or removing a handler from inside
            // a handler makes the ArrayList enumerator throw InvalidOperationException.
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfkll(type);
            }

            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="code"> Subscription code </param>
        protected oqlfvh RaiseFirst(oqlfvh code)
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfklm(code);
            }

            // The code-based Raise methods always return null, whatever the handlers did.
            return null;
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="type"> Type </param>
        protected int RaiseSecond(int type)
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfkln(type);
            }

            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="code"> Subscription code </param>
        protected oqlfvh RaiseSecond(oqlfvh code)
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfklo(code);
            }

            return null;
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="type"> Type </param>
        protected int RaiseThird(int type)
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfklp(type);
            }

            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        protected bool RaiseCheck()
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfklq();
            }

            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        /// <param name="code"> Subscription code </param>
        protected oqlfvh RaiseThird(oqlfvh code)
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfklr(code);
            }

            return null;
        }

        /// <summary>
        /// Triggers the event
        /// </summary>
        protected bool RaiseSecond()
        {
            foreach (oqlfuv eventHandler in subscribers)
            {
                eventHandler.urfkls();
            }

            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Adds the subscriber
        /// </summary>
        /// <param name="subscriber"> Subscriber </param>
        public bool AddSubscriber(oqlfuv subscriber)
        {
            // Duplicates are not checked. A handler added twice is notified twice per notice until
            // it is removed twice.
            subscribers.Add(subscriber);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Represents a virtual function, Subscription Type return
        /// </summary>
        public virtual int GetSubscriptionType() => oqlkwl.mkhgyn(26);

        /// <summary>
        /// Indicates whether the subscription is single
        /// </summary>
        public bool IsSingle() => isSingle;

        /// <summary>
        /// Removes the subscriber
        /// </summary>
        /// <param name="subscriber"> Subscriber </param>
        public bool RemoveSubscriber(oqlfuv subscriber)
        {
            // IndexOf finds only the first match by Equals, so a call removes one occurrence. It
            // returns false when the handler is absent.
            int index = subscribers.IndexOf(subscriber);
            if (index < oqlkwl.mkhgyn(0))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }

            subscribers.RemoveAt(index);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Sets the sender of the Subscription
        /// </summary>
        /// <param name="newSender"> Event sender object </param>
        public virtual void SetSender(oqlfun newSender)
        {
            oqlfun current = sender;
            // The assignment is skipped only when the current sender is non-null and equal to the
            // new one. A null current sender is always replaced, and the new sender may be null.
            if (current != null && sender.Equals(newSender))
            {
                return;
            }

            sender = newSender;
        }
    }

    /// <summary>
    /// Subscription that keeps entries and bounded values
    /// </summary>
    internal sealed partial class RangeSubscription : SubscriptionBase
    {
        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------
        // Fields
        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Stored entries by key
        /// </summary>
        private System.Collections.Hashtable entries;

        /// <summary>
        /// Reset to the value of oqlkwl.mkhgyn(0) whenever the sender changes.
        /// </summary>
        private int counter;

        private oqlfum details;

        /// <summary>
        /// -1 is the "unset" default. Reset restores it, and the setters never store a negative
        /// value.
        /// </summary>
        private int firstValue = -1;

        /// <summary>
        /// rangeStart and rangeEnd both default to the same limit L = oqlkwl.mkhgyn(25). That limit
        /// is also the upper bound that SetRangeStart and SetRangeEnd accept.
        /// </summary>
        private int rangeStart = oqlkwl.mkhgyn(25);

        private int rangeEnd = oqlkwl.mkhgyn(25);

        private int secondValue = -1;

        private int thirdValue = -1;

        private int fourthValue = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public RangeSubscription()
            : base(null)
        {
            // This constructor does not call Reset and leaves details null. The field initializers
            // give the same defaults that Reset would.
            entries = new System.Collections.Hashtable();
            counter = oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventSender"> Event sender object </param>
        public RangeSubscription(oqlfun eventSender)
            : base(eventSender)
        {
            entries = new System.Collections.Hashtable();
            // eventSender must not be null, because pwncoz is called on it.
            Reset();
            counter = oqlkwl.mkhgyn(0);
            details = eventSender.pwncoz();
        }

        private void SetFirstValue(int value)
        {
            // The loop body runs only when value >= 0. It then stores value unless value > L, so
            // the accepted range is 0..L. Out-of-range input leaves the old value unchanged.
            for (int i = value; i >= oqlkwl.mkhgyn(0); i--)
            {
                if (value > oqlkwl.mkhgyn(25))
                {
                    break;
                }

                firstValue = value;
            }
        }

        private void SetSecondValue(int value)
        {
            for (int i = value; i >= oqlkwl.mkhgyn(0); i--)
            {
                if (value > oqlkwl.mkhgyn(25))
                {
                    break;
                }

                secondValue = value;
            }
        }

        private void SetThirdValue(int value)
        {
            for (int i = value; i >= oqlkwl.mkhgyn(0); i--)
            {
                if (value > oqlkwl.mkhgyn(25))
                {
                    break;
                }

                thirdValue = value;
            }
        }

        private void SetRangeStart(int value)
        {
            // Stores value only when 0 <= value <= L. The inner break means the loops never
            // repeat.
            for (int i = value; i >= oqlkwl.mkhgyn(0); i--)
            {
                for (int j = value; j <= oqlkwl.mkhgyn(25); j++)
                {
                    rangeStart = value;
                    break;
                }

                break;
            }

            // When 0 <= value < L, rangeEnd is forced back to L. For example, with L = 25,
            // SetRangeStart(10) gives rangeStart 10 and rangeEnd 25. SetRangeStart(25) changes
            // only rangeStart.
            for (int k = value; k >= 0; k--)
            {
                if (value >= oqlkwl.mkhgyn(25))
                {
                    break;
                }

                rangeEnd = oqlkwl.mkhgyn(25);
            }
        }

        private void SetFourthValue(int value)
        {
            // Unlike the other setters, out-of-range input does not keep the old value. Anything
            // outside -1..oqlkwl.mkhgyn(44) becomes -1.
            if (value >= -1 && value <= oqlkwl.mkhgyn(44))
            {
                fourthValue = value;
            }
            else
            {
                fourthValue = -1;
            }
        }

        /// <summary>
        /// Mirror of SetRangeStart: stores value when 0 &lt;= value &lt;= L.
        /// </summary>
        private void SetRangeEnd(int value)
        {
            for (int i = value; i >= oqlkwl.mkhgyn(0); i--)
            {
                for (int j = value; j <= oqlkwl.mkhgyn(25); j++)
                {
                    rangeEnd = value;
                    break;
                }

                break;
            }

            // When 0 <= value < L, rangeStart is forced back to L. Setting one end of the range
            // always resets the other end unless the value equals L.
            for (int k = value; k >= 0; k--)
            {
                if (value >= oqlkwl.mkhgyn(25))
                {
                    break;
                }

                rangeStart = oqlkwl.mkhgyn(25);
            }
        }

        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------
        // Subscriptions
        //--------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------

        public override bool OnOpen() => oqlkwl.mkhgyn(1) != 0;

        /// <summary>
        /// Returns the entry stored under the key
        /// </summary>
        public oqlfqm GetEntry(string key) => (oqlfqm)entries[key];

        /// <summary>
        /// The cast truncates eventNumber to 16 bits, so values differing by a multiple of 65536
        /// behave alike.
        /// </summary>
        public override bool OnEvent(int eventNumber)
        {
            // The condition holds only when the truncated number equals oqlkwl.mkhgyn(66). After
            // i++, it fails unless that value is 65535, where i wraps to 0. So msoamb runs at most
            // once for a matching event.
            for (ushort i = (ushort)eventNumber; i == oqlkwl.mkhgyn(66); i++)
            {
                msoamb();
            }

            return oqlkwl.mkhgyn(1) != 0;
        }

        public override bool OnPrepare()
        {
            msoamb();
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Stores the value of the code under its name
        /// </summary>
        public override bool OnCode(oqlfvh code)
        {
            // code must not be null. The name checks are independent and not else-if chained. A
            // code whose name matches none of them is ignored and still yields true.
            if (code.qbvdny.Equals(oqlkwk.mkhgyn(272092)))
            {
                SetFirstValue(code.xgcxlv());
            }

            if (code.qbvdny.Equals(oqlkwk.mkhgyn(272091)))
            {
                SetThirdValue(code.xgcxlv());
            }

            if (code.qbvdny.Equals(oqlkwk.mkhgyn(272087)))
            {
                SetSecondValue(code.xgcxlv());
            }

            // Range codes go through SetRangeStart and SetRangeEnd, which may also reset the
            // opposite end to L. Order of arrival therefore matters.
            if (code.qbvdny.Equals(oqlkwk.mkhgyn(272077)))
            {
                SetRangeStart(code.xgcxlv());
            }

            if (code.qbvdny.Equals(oqlkwk.mkhgyn(272074)))
            {
                SetRangeEnd(code.xgcxlv());
            }

            return oqlkwl.mkhgyn(1) != 0;
        }

        public override bool OnShow() => oqlkwl.mkhgyn(1) != 0;

        public override bool OnWatch() => oqlkwl.mkhgyn(1) != 0;

        /// <summary>
        /// Sets the sender object and resets the state
        /// </summary>
        public override void SetSender(oqlfun newSender)
        {
            // Unlike the base SetSender, this always reassigns and clears state, even when the
            // same sender is passed again. newSender must not be null, because pwncoz is called on
            // it.
            sender = newSender;
            counter = oqlkwl.mkhgyn(0);
            Reset();
            // A fresh table discards every entry stored for the previous sender. GetEntry then
            // returns null for any key.
            entries = new System.Collections.Hashtable();
            details = newSender.pwncoz();
        }

        /// <summary>
        /// Resets the stored values to their defaults
        /// </summary>
        public override void Reset()
        {
            // Restores the same defaults as the field initializers. counter, entries and details
            // are left untouched here.
            thirdValue = -1;
            secondValue = -1;
            rangeEnd = oqlkwl.mkhgyn(25);
            fourthValue = -1;
            rangeStart = oqlkwl.mkhgyn(25);
            firstValue = -1;
        }
    }
}
