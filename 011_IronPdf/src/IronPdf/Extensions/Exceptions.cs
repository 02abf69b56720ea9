/*
 * Defines two rasterization exceptions, a table of integer state codes, and a chain of state
 * handlers that gathers three numbered values into triples. StateChain keeps a list of
 * STATEMACHINE objects and forwards each Handle call to all of them in the order they were added.
 * ClassificationStatesChaining takes named StatesLib values through DFA_val3 and keeps those in
 * range. On DFA_val1, or a matching DFA_val0 code, it commits them as a StateTriple under a
 * running index. The StateVessel decides whether the triple goes to its register, to a local
 * Hashtable, or to both, and SetVessel restarts that numbering.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class PdfiumRasterizationException : Exception
    {
        public PdfiumRasterizationException()
        {
        }

        /// <summary>
        /// Wraps a cause with an empty Message, so the useful detail is only in InnerException.
        /// </summary>
        public PdfiumRasterizationException(Exception innerException) : base(string.Empty, innerException)
        {
        }

        public PdfiumRasterizationException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Always carries the fixed licensing message about the file size limit; deriving from
    /// PdfiumRasterizationException lets handlers of that type catch it too.
    /// </summary>
    internal sealed class ExceededPdfFileSizeLimit : PdfiumRasterizationException
    {
        public ExceededPdfFileSizeLimit()
            : base("Your current IronPdf license does not allow files larger than 10Mb.  To get a license that is not limited this way please visit https://renderlicensing.example/developer-info")
        {
        }
    }


    /// <summary>
    /// The sixteen state codes use each value 0 to 15 exactly once, so every code fits in the four
    /// bits of AllBitmap, while NoState lies outside that range.
    /// </summary>
    sealed class ClassificationStates
    {
        public const int NormalState = 8;
        public const int NState = 7;
        public const int DState = 4;
        public const int C1State = 9;
        public const int C2State = 6;
        public const int C3State = 5;
        public const int CNState = 12;
        public const int CUState = 14;
        public const int CLState = 11;
        public const int CTState = 10;

        public const int C1FinalState = 0;
        public const int C2FinalState = 1;
        public const int C3FinalState = 2;
        public const int DFinalState = 3;

        public const int NUState = 13;
        public const int IllegalCharacterState = 15;

        public const int AllBitmap = 0x0F;
        public const int NoState = -1;
    }


    abstract class StateChain
    {
        protected StatesLib sucessor;
        protected bool accepted;
        protected StateVessel vessel;
        public abstract bool AcceptState();
        public abstract bool DFA_val0(int usch);
        public abstract bool DFA_val1();
        public abstract bool DFA_val3(StatesLib rState);
        public abstract bool DFA_val4();
        public abstract bool DFA_val5();
        /// <summary>
        /// Filled only by AddStateMachine, which takes a STATEMACHINE, so the casts in the Handle
        /// methods hold; every broadcast walks it in insertion order.
        /// </summary>
        private readonly System.Collections.ArrayList req_Collect = new System.Collections.ArrayList();

        public abstract void DFA_dropNUState();
        protected StateChain()
        {
            vessel = null;
        }
        protected StateChain(StateVessel vase)
        {
            vessel = vase;
        }


        /// <summary>
        /// Sends charCode to each machine's Act_Start; the 0 it returns is constant and reports
        /// nothing about the machines.
        /// </summary>
        protected int HandleState(int charCode)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_Start(charCode);
            }
            return 0;
        }
        /// <summary>
        /// Returns null in every case, so callers can't get a state back from the machines through
        /// this call.
        /// </summary>
        protected StatesLib HandleState(StatesLib cstate)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_Start(cstate);
            }
            return null;

        }
        protected int HandleMap(int inByte)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_Map(inByte);
            }
            return 0;
        }
        protected StatesLib HandleMap_I(StatesLib inByte)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_Map(inByte);
            }
            return null;
        }
        protected int HandleFinal(int charCode)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_end_iResult(charCode);
            }
            return 0;
        }
        /// <summary>
        /// Notifies each machine through Act_end, then returns true whatever the machines did.
        /// </summary>
        protected bool HandleState()
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_end();
            }
            return true;
        }
        protected StatesLib HandleState_I(StatesLib cstate)
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).Act_end_I(cstate);
            }
            return null;
        }
        protected bool DFA_activate()
        {
            System.Collections.IEnumerator ienum = req_Collect.GetEnumerator();
            while (ienum.MoveNext())
            {
                ((STATEMACHINE)ienum.Current).DFA_Start();
            }
            return true;
        }

        public bool AddStateMachine(STATEMACHINE machine)
        {
            req_Collect.Add(machine);
            return true;
        }

        /// <summary>
        /// A fixed 28; it is virtual so a subclass can report another count.
        /// </summary>
        public virtual int StateCount()
        {
            return 28;
        }

        public bool IsAccepted()
        {
            return accepted;
        }

        /// <summary>
        /// Assigns only when no vessel is set or the new one isn't Equals to the current one;
        /// ClassificationStatesChaining overrides this with a full reset.
        /// </summary>
        public virtual void SetVessel(StateVessel vase)
        {
            if (vessel == null || !vessel.Equals(vase))
                vessel = vase;
        }
    }


    sealed partial class ClassificationStatesChaining : StateChain
    {
        /// <summary>
        /// Committed triples keyed by the decimal string of entryIndex, such as "0" or "1".
        /// </summary>
        private System.Collections.Hashtable entries;
        private int entryIndex;
        private StateRegister register;
        /// <summary>
        /// -1 marks a value as unset, and CommitEntry stores nothing while first, second or third
        /// is still -1.
        /// </summary>
        private int thirdValue = -1;
        /// <summary>
        /// 27 is the top of the accepted range and serves as the neutral bound; the two bound
        /// setters keep at most one of the pair below 27.
        /// </summary>
        private int lowerBound = 27;
        private int upperBound = 27;
        private int secondValue = -1;
        private int firstValue = -1;
        private int extraValue = -1;
        /// <summary>
        /// With no vessel, register stays null, so CommitEntry writes only to the local table.
        /// </summary>
        public ClassificationStatesChaining() :
            base(null)
        {
            entries = new System.Collections.Hashtable();
            entryIndex = 0;
        }
        public ClassificationStatesChaining(StateVessel vase) :
            base(vase)
        {
            entries = new System.Collections.Hashtable();
            entryIndex = 0;
            // vase must not be null, because GetRegister is called on it.
            register = vase.GetRegister();
            DFA_dropNUState();
        }

        private void CommitEntry()
        {
            // Both stores get their own new StateTriple built from the same three current values.
            if (firstValue != -1 && secondValue != -1 && thirdValue != -1)
            {
                if (vessel != null && register != null && vessel.UsesRegister())
                    register.Add(entryIndex.ToString(), new StateTriple(firstValue, secondValue, thirdValue));
                if (vessel == null || vessel.UsesTable())
                    entries[entryIndex.ToString()] = new StateTriple(firstValue, secondValue, thirdValue);
            }
            DFA_dropNUState();
            // The index advances even when nothing was stored, so keys can skip: an incomplete
            // first commit leaves "0" empty and the next complete one lands under "1".
            entryIndex += 1;
        }

        private void SetThirdValue(int value)
        {
            // Out-of-range input is ignored, leaving the earlier value, or -1, in place.
            if (value >= 0 && value <= 27)
                thirdValue = value;
        }

        private void SetSecondValue(int value)
        {
            if (value >= 0 && value <= 27)
                secondValue = value;
        }

        private void SetFirstValue(int value)
        {
            if (value >= 0 && value <= 27)
                firstValue = value;
        }

        private void SetLowerBound(int value)
        {
            // Example: SetLowerBound(5) gives lower 5 and upper 27; a later SetUpperBound(3) gives
            // upper 3 and resets lower to 27.
            if (value >= 0 && value <= 27)
            {
                lowerBound = value;
                if (value < 27)
                    upperBound = 27;
            }
        }

        private void SetExtraValue(int value)
        {
            // Unlike the other setters, an out-of-range value resets the field to -1 instead of
            // being ignored; -1 itself is accepted.
            if (value >= -1 && value <= 47)
                extraValue = value;
            else
                extraValue = -1;
        }

        private void SetUpperBound(int value)
        {
            if (value >= 0 && value <= 27)
            {
                upperBound = value;
                if (value < 27)
                    lowerBound = 27;
            }
        }

        public override bool AcceptState()
        {
            return true;
        }

        public StateTriple GetEntry(string key)
        {
            // Hashtable returns null for an absent key, such as an index that was skipped because
            // its triple was incomplete.
            return (StateTriple)entries[key];
        }

        public override bool DFA_val0(int usch)
        {
            // Only the low 16 bits are compared, so any int whose low half is 69 triggers a
            // commit; other codes do nothing but still return true.
            if ((ushort)usch == 69)
                CommitEntry();
            return true;
        }

        public override bool DFA_val1()
        {
            CommitEntry();
            return true;
        }

        public override bool DFA_val3(StatesLib rState)
        {
            // Each name is checked on its own against a looked-up string, so a name matching none
            // is dropped silently, and a matched value still passes through its setter's range
            // check.
            if (rState.Name.Equals(StringTable.Get("", 59691)))
                SetThirdValue(rState.GetValue());
            if (rState.Name.Equals(StringTable.Get("", 61013)))
                SetFirstValue(rState.GetValue());
            if (rState.Name.Equals(StringTable.Get("", 63317)))
                SetSecondValue(rState.GetValue());
            if (rState.Name.Equals(StringTable.Get("", 57577)))
                SetLowerBound(rState.GetValue());
            if (rState.Name.Equals(StringTable.Get("", 63271)))
                SetUpperBound(rState.GetValue());
            return true;
        }

        public override bool DFA_val4()
        {
            return true;
        }

        public override bool DFA_val5()
        {
            return true;
        }

        public override void SetVessel(StateVessel vase)
        {
            // Unlike the base version, this always resets: indexing restarts at 0, earlier entries
            // are discarded with the old table, and vase must not be null.
            vessel = vase;
            entryIndex = 0;
            DFA_dropNUState();
            entries = new System.Collections.Hashtable();
            register = vase.GetRegister();
        }
    }

}
