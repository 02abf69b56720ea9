/*
 * Defines named integer state constants, an abstract base for handlers that receive characters,
 * tokens, group boundaries and an end signal, and one handler that records indices and levels from
 * named tokens. The base keeps one static listener list that every handler shares, and its Notify
 * methods send each call to all registered listeners in the order they were added.
 * StyleStateHandler fills range-checked fields in HandleToken, and Reset or SetContext puts them
 * back to their starting values. Changing the context also drops the entry table and reads the
 * source again from the new context.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Constants run from StateNone (-1) through 15. StateLast equals StateFifteen, so an inclusive
    /// loop from StateZero to StateLast covers sixteen states.
    /// </summary>
    internal sealed class FlowStates
    {
        public const int StateEight = 8;
        public const int StateSeven = 7;
        public const int StateFour = 4;
        public const int StateNine = 9;
        public const int StateSix = 6;
        public const int StateFive = 5;
        public const int StateTwelve = 12;
        public const int StateFourteen = 14;
        public const int StateEleven = 11;
        public const int StateTen = 10;
        public const int StateZero = 0;
        public const int StateOne = 1;
        public const int StateTwo = 2;
        public const int StateThree = 3;
        public const int StateFifteen = 15;
        public const int StateThirteen = 13;
        public const int StateLast = 15;
        public const int StateNone = -1;
    }
    /// <summary>
    /// Each subclass implements the bool-returning callbacks and can use the protected context,
    /// current token and handled flag.
    /// </summary>
    internal abstract class TokenHandlerBase
    {
        protected wwbkbm currentToken;
        protected bool handled;
        protected wwbkas context;
        public abstract bool CanHandle();
        public abstract bool HandleCharacter(int character);
        public abstract bool HandleEnd();
        public abstract bool HandleToken(wwbkbm token);
        public abstract bool HandleGroupStart();
        public abstract bool HandleGroupEnd();
        public abstract void Reset();
        protected TokenHandlerBase()
        {
            this.context = default(wwbkas);
        }
        protected TokenHandlerBase(wwbkas initialContext)
        {
            this.context = initialContext;
        }
        /// <summary>
        /// Sends the value to each listener in order and does not return it; the result comes from
        /// wwbpct.dulxbi. If a listener adds or removes listeners during the loop, the ArrayList
        /// enumerator throws InvalidOperationException.
        /// </summary>
        protected int NotifyValueA(int value)
        {
            foreach (wwbkba item in listeners)
            {
                item.cgrrjq(value);
            }
            return wwbpct.dulxbi(0);
        }
        /// <summary>
        /// Whatever token is passed in, the return value is always default(wwbkbm).
        /// </summary>
        protected wwbkbm NotifyTokenA(wwbkbm token)
        {
            foreach (wwbkba item in listeners)
            {
                item.rpevfq(token);
            }
            return default(wwbkbm);
        }
        protected int NotifyValueB(int value)
        {
            foreach (wwbkba item in listeners)
            {
                item.cgrrjr(value);
            }
            return wwbpct.dulxbi(0);
        }
        protected wwbkbm NotifyTokenB(wwbkbm token)
        {
            foreach (wwbkba item in listeners)
            {
                item.rpevfr(token);
            }
            return default(wwbkbm);
        }
        protected int NotifyValueC(int value)
        {
            foreach (wwbkba item in listeners)
            {
                item.cgrrjs(value);
            }
            return wwbpct.dulxbi(0);
        }
        protected bool NotifyFlagA()
        {
            foreach (wwbkba item in listeners)
            {
                item.cgrrjt();
            }
            return wwbpct.dulxbi(1)!=0;
        }
        protected wwbkbm NotifyTokenC(wwbkbm token)
        {
            foreach (wwbkba item in listeners)
            {
                item.rpevfs(token);
            }
            return default(wwbkbm);
        }
        protected bool NotifyFlagB()
        {
            foreach (wwbkba item in listeners)
            {
                item.cgrrju();
            }
            return wwbpct.dulxbi(1)!=0;
        }
        /// <summary>
        /// Because the list is static, a listener added through one handler is notified by every
        /// handler instance. ArrayList accepts duplicates, so a listener added twice gets each
        /// notification twice.
        /// </summary>
        private static readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();
        public bool AddListener(wwbkba listener)
        {
            listeners.Add(listener);
            return wwbpct.dulxbi(1)!=0;
        }
        public virtual int GetKind() => wwbpct.dulxbi(26);
        public bool IsHandled()=> handled;
        public bool RemoveListener(wwbkba listener)
        {
            // IndexOf returns the first match or -1, and only that first occurrence is removed.
            int index=listeners.IndexOf(listener);
            if(index<wwbpct.dulxbi(0))
                return wwbpct.dulxbi(0)!=0;
            listeners.RemoveAt(index);
            return wwbpct.dulxbi(1)!=0;
        }
        public virtual void SetContext(wwbkas newContext)
        {
            // Keeps the current context when it is non-null and equal to the new one. A null
            // current context is always replaced.
            if(context!=null&&context.Equals(newContext))
                return;
            context=newContext;
        }
    }
    internal partial class StyleStateHandler:TokenHandlerBase
    {
        /// <summary>
        /// Looked up by GetEntry. SetContext replaces this table with a new empty one.
        /// </summary>
        private System.Collections.Hashtable entries;
        private int depth;
        private int firstIndex=-1;
        private wwbkar source;
        /// <summary>
        /// Both levels start at the value that the setters use as their upper bound and that Reset
        /// restores.
        /// </summary>
        private int primaryLevel=wwbpct.dulxbi(25);
        private int secondaryLevel=wwbpct.dulxbi(25);
        private int secondIndex=-1;
        private int thirdIndex=-1;
        private int extraIndex=-1;
        public StyleStateHandler():base(default(wwbkas))
        {
            this.entries=new System.Collections.Hashtable();
            this.depth=wwbpct.dulxbi(0);
        }
        /// <summary>
        /// Calls avex on the context right away, so a null context throws here.
        /// </summary>
        public StyleStateHandler(wwbkas initialContext):base(initialContext)
        {
            this.entries=new System.Collections.Hashtable();
            this.source=initialContext.avex();
            this.Reset();
            this.depth=wwbpct.dulxbi(0);
        }
        private void SetFirstIndex(int value)
        {
            // A value outside the bounds is dropped without an error and the old value stays. The
            // other setters follow the same rule.
            if(value<wwbpct.dulxbi(0))return;
            if(value>wwbpct.dulxbi(25))
                return;
             this.firstIndex=value;
        }
        private void SetSecondIndex(int value)
        {
            if(value<wwbpct.dulxbi(0))return;
            if(value>wwbpct.dulxbi(25))
                return;
             this.secondIndex=value;
        }
        private void SetThirdIndex(int value)
        {
            if(value<wwbpct.dulxbi(0))return;
            if(value>wwbpct.dulxbi(25))
                return;
             this.thirdIndex=value;
        }
        private void SetPrimaryLevel(int value)
        {
            if(value<wwbpct.dulxbi(0))return;
            if(value>wwbpct.dulxbi(25))
                return;
            // Setting one level puts the other back to its default, so at most one level is ever
            // non-default. For in-range values a and b, SetPrimaryLevel(a) followed by
            // SetSecondaryLevel(b) leaves primary at its default and secondary at b.
            this.primaryLevel=value;
            this.secondaryLevel=wwbpct.dulxbi(25);
        }
        private void SetSecondaryLevel(int value)
        {
            if(value<wwbpct.dulxbi(0))return;
            if(value>wwbpct.dulxbi(25))
                return;
            this.secondaryLevel=value;
            this.primaryLevel=wwbpct.dulxbi(25);
        }
        public override bool CanHandle()
        {
            return wwbpct.dulxbi(1)!=0;
        }
        public wwbjwr GetEntry(string key)
        {
            return(wwbjwr)entries[key];
        }
        public override bool HandleCharacter(int character)
        {
            // The cast keeps only the low 16 bits of the character, and mpwqup runs only when they
            // match.
            if((ushort)character==wwbpct.dulxbi(67))
                mpwqup();
            return wwbpct.dulxbi(1)!=0;
        }
        public override bool HandleEnd()
        {
            // Unlike HandleCharacter, this calls mpwqup every time.
            mpwqup();
            return wwbpct.dulxbi(1)!=0;
        }
        public override bool HandleToken(wwbkbm token)
        {
            // These are separate if statements, not else-if, so every keyword is checked. Each
            // gjrcgi value then passes through a range-checked setter.
            if(token.wgclsy.Equals(wwbpcs.dulxbi(302264)))
                SetFirstIndex(token.gjrcgi());
            if(token.wgclsy.Equals(wwbpcs.dulxbi(302263)))
                SetThirdIndex(token.gjrcgi());
            if(token.wgclsy.Equals(wwbpcs.dulxbi(302259)))
                SetSecondIndex(token.gjrcgi());
            if(token.wgclsy.Equals(wwbpcs.dulxbi(302217)))
                SetPrimaryLevel(token.gjrcgi());
            if(token.wgclsy.Equals(wwbpcs.dulxbi(302214)))
                SetSecondaryLevel(token.gjrcgi());
            return wwbpct.dulxbi(1)!=0;
        }
        public override bool HandleGroupStart()
        {
            return wwbpct.dulxbi(1)!=0;
        }
        public override bool HandleGroupEnd()
        {
            return wwbpct.dulxbi(1)!=0;
        }
        public override void SetContext(wwbkas newContext)
        {
             // There is no equality shortcut, so even the same context clears all state. source is
             // read last, so a null context throws only after the old state is already gone.
             context=newContext;
             depth=wwbpct.dulxbi(0);
             entries=new System.Collections.Hashtable();
             this.Reset();
             source=newContext.avex();
        }
        public override void Reset()
        {
             // Leaves entries, depth and source unchanged.
             thirdIndex=-1;
             extraIndex=-1;
             primaryLevel=wwbpct.dulxbi(25);
             secondIndex=-1;
             secondaryLevel=wwbpct.dulxbi(25);
             firstIndex=-1;
        }
    }
}
