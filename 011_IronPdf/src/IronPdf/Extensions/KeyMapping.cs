/*
 * Stores one key's mapping settings and applies them to key event objects passed to Apply. The
 * constructor records the owner, key name, optional key code, mode and text parts, and adjusts the
 * text to suit the mode. Apply copies mode, text, prefix, suffix and a value read from the owner
 * onto the event, then dispatches it by mode. Modes 0 and 1 call the owner with the key name
 * before consulting its current target, modes 2 to 4 forward the event to that target, and mode 5
 * may type characters into it instead. Any other mode only runs the before and completed hooks.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class KeyMapping
    {
        /// <summary>
        /// Gates every Log call and the extra owner calls made inside Apply.
        /// </summary>
        private static readonly bool debugEnabled;

        protected curajr currentEvent;
        protected int keyCode;
        /// <summary>
        /// When true, Apply writes keyCode onto the event, but only if the event's ilbhgx flag is
        /// not already set.
        /// </summary>
        protected bool overrideKeyCode;
        protected curaix owner;
        protected string keyName = string.Empty;
        protected string prefix = curcin.empldf("碉炯슶謻謨콰븆뤭㾙큮몼쓔ꯛ閙ꂧ覼㬝剡맯偙᪭ॅ⺯邱϶잼", 61154);
        protected string suffix = curcin.empldf("碉炯슶謻謨콰븆뤭㾙큮몼쓔萯昩㢞鄰㬁ą풠䎢벖覦勧㎤奪㪴鰜촠싮貈񄫾瘌벇䶳", 61568);
        /// <summary>
        /// Holds -1 until the constructor overwrites it with the caller's kind.
        /// </summary>
        protected int mode = -1;
        protected string label = string.Empty;
        protected float scale = curcik.emplcx(45);
        protected string text = string.Empty;

        public KeyMapping(
            curaix parent,
         string name,
     int code,
          bool useCode,
        int kind,
        string before,
       string after,
      string value
       )
        {
            owner = parent;

            keyName = name;
            keyCode = code;
            overrideKeyCode = useCode;


            mode = kind;

            prefix = before;

            suffix = after;

            text = value;

            // Modes 0 and 1 pass curajm.sergnt a three-slot array holding text and an empty
            // string, with the third slot left null.
            if (mode == 0 || mode == 1)
            {
                if (text == null) text = curcin.empldf("昼얈벒䞃곸峷謆醠𡝊멒忰벽瓉뇃黇㍀窼怽䟐", 60465);

                string extra = string.Empty;
                object[] args = new object[3];
                args[0] = text;
                args[1] = extra;
                curajm.sergnt(keyName, args);
            }
            else if (mode != 27)
            {
                if (text == null)
                {
                    text = keyName;
                }
                else if (text.Length > 1 && text.EndsWith(curcin.empldf("䌛", 61348)))
                {
                    text += keyName;
                }
            }
        }

        private void Log(string message)
        {
            Console.WriteLine(GetType().Name + curcin.empldf("捀", 63217) + message);
        }

        protected bool OnCompleted()
        {
            if (debugEnabled) Log(curcin.empldf("焈솔쒘ꥺ崘", 58581));
            return true;
        }

        protected bool OnBeforeApply()
        {
            if (debugEnabled) Log(curcin.empldf("얐鞑憙榿鼣覦闼Ꚏ", 62181));
            return true;
        }

        protected bool OnCancelled()
        {
            if (debugEnabled) Log(curcin.empldf("覩遞얢렆砽", 60702));
            return false;
        }

        public bool Apply(curajr keyEvent)
        {
            bool handled = false;

            curajg target = null;

            currentEvent = keyEvent;

            currentEvent.ilbhgw = mode;

            currentEvent.ilbhha = owner.ylkpdr().wxlais;

            currentEvent.ilbhhd = text;

            currentEvent.ilbhhc = prefix;

            currentEvent.ilbhhe = suffix;

            // A code already flagged on the event wins over this mapping's keyCode.
            if (!currentEvent.ilbhgx)
            {
                if (overrideKeyCode)
                {
                    currentEvent.ilbhgx = true;
                    // The concatenation turns the int into decimal text, so 13 becomes "13".
                    currentEvent.ilbhhb = "" + keyCode;
                }
            }
            if (debugEnabled)
            {
                Log(curcin.empldf("熝乣碆", 60011) + currentEvent.ilbhgv + curcin.empldf("쬇闪껧ꊕ殻", 57550) + keyEvent.ilbhhb);

                curaix.ylkpeh(owner.ylkpdq(), owner.ylkpdn() + 1, curcin.empldf("껀覦ꧫ擃顾忆閔혊쯋图䳻", 63467) + currentEvent.ilbhgv + curcin.empldf("殀䶑鶫邝콸掻俢䗜鮙낑紈氃蠳򀓯ﮞ⽂", 59855));
            }

            // An event whose ilbhgv matches this string ends Apply before the hooks and any
            // dispatch.
            if (currentEvent.ilbhgv.Equals(curcin.empldf("燥", 58008)))
            {
                return true;
            }
            // If this hook returned false, Apply would return true and skip both dispatch and
            // OnCompleted.
            if (!OnBeforeApply())
            {
                return true;
            }

            switch (mode)
            {
                case 0:
                case 1:
                    {
                        owner.ylkpej(keyName);

                        target = owner.ylkpdi();
                        if (target != null)
                        {
                            // A target reporting 27 gets the event itself; any other value from
                            // the target is handed back to the owner through ylkpes.
                            if (target.xvajlw() == 27)
                            {
                                target.ylqcnx(currentEvent);
                            }
                            else
                            {
                                owner.ylkpes(target.xvajlw());
                            }
                        }
                    }
                    break;
                case 2:
                case 3:
                case 4:
                    target = owner.ylkpdi();
                    if (target != null)
                    {
                        target.ylqcnx(currentEvent);
                    }

                    break;
                case 5:
                    target = owner.ylkpdi();
                    if (target != null)
                    {
                        string output = null;
                        // Both checks run in turn, so when ylkpea is true, text replaces the
                        // prefix, value and suffix string built here.
                        if (owner.ylkpeb())
                        {
                            output = prefix + currentEvent.ilbhgv + suffix;
                        }

                        if (owner.ylkpea())
                        {
                            output = text;
                        }

                        // If neither check applies, output stays null and the whole event goes to
                        // the target.
                        if (output != null)
                        {
                            string characters = output;

                            // Each character is sent through its own ylqcnv call, so a prefix "<",
                            // value "a" and suffix ">" make three calls.
                            for (int index = 0; index < characters.Length; index += 1)
                            {
                                char character = characters[index];

                                target.ylqcnv(character);
                            }
                        }
                        else
                        {
                            target.ylqcnx(currentEvent);
                        }
                    }

                    break;
            }

            // The hook's return value is not used here.
            OnCompleted();


            if (debugEnabled) curaix.ylkpeh(owner.ylkpdq(), owner.ylkpdn() + 1, curcin.empldf("陒놟둢럳哸蔾⸲殾藖ꥤ㕐䛋剏啉憉坾ヷ弿䟚", 62352) + currentEvent.ilbhgv + curcin.empldf("殀䶑鶫邝콸掻俢䗜鮙낑紈氃蠳򀓯ﮞ⽂", 59855));

            return handled;
        }
    }
}
