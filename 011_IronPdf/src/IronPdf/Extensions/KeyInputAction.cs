/*
 * Configures a key input action that stamps its text, mode, prefix, suffix and context modifiers
 * onto an incoming key event and then delivers it to the context's current target. The constructor
 * normalizes the text per mode, and Execute chooses how to deliver: the whole event, a character
 * stream, or a state-gated send. The protected hooks run around delivery, and OnBeforeSend can
 * stop it before anything is sent.
 */
namespace IronPdf.Extensions
{
    internal class KeyInputAction
    {
        /// <summary>
        /// Gates every logging call in this class; when false, Execute and the hooks produce no
        /// console output.
        /// </summary>
        private static readonly bool debugEnabled;

        protected KeyEventInfo currentEvent;

        protected int keyCode;

        protected bool applyKeyCode;

        protected InputContext context;

        protected string key = string.Empty;

        protected string prefix = StringTable.Get("", 58516);

        protected string suffix = StringTable.Get("", 62397);

        protected int mode = -1;

        protected string label = string.Empty;

        protected float delay = ConstantTable.GetFloat(44);

        protected string text = string.Empty;

        /// <summary>
        /// Fields are assigned first so the mode checks below act on the caller's values, replacing
        /// the field initializer defaults.
        /// </summary>
        public KeyInputAction(InputContext context, string key, int keyCode, bool applyKeyCode, int mode, string prefix, string suffix, string text)
        {
            this.context = context;
            this.key = key;
            this.keyCode = keyCode;
            this.applyKeyCode = applyKeyCode;
            this.mode = mode;
            this.prefix = prefix;
            this.suffix = suffix;
            this.text = text;

            // For the first mode group, a null text is replaced by a table default before the key
            // is formatted with it and an empty extra argument.
            if (this.mode == 0 || this.mode == ConstantTable.GetInt(1))
            {
                if (this.text == null)
                {
                    this.text = StringTable.Get("", 59359);
                }

                string extra = string.Empty;
                string format = this.key;
                object[] arguments = new object[ConstantTable.GetInt(2)];
                arguments[ConstantTable.GetInt(0)] = this.text;
                arguments[ConstantTable.GetInt(1)] = extra;
                TextFormatter.Format(format, arguments);
            }
            else if (this.mode != ConstantTable.GetInt(28))
            {
                // For the remaining modes except the one excluded above, a null text falls back to
                // the key, and a long enough text ending in the table suffix has the key appended.
                if (this.text == null)
                {
                    this.text = this.key;
                }
                else if (this.text.Length > ConstantTable.GetInt(1) && this.text.EndsWith(StringTable.Get("", 59403)))
                {
                    this.text += this.key;
                }
            }
        }

        private void Log(string message)
        {
            // GetType gives the runtime type, so a derived action logs under its own class name.
            System.Console.Out.WriteLine(GetType().Name + StringTable.Get("", 62039) + message);
        }

        protected bool OnCompleted()
        {
            if (debugEnabled)
            {
                Log(StringTable.Get("", 63035));
            }

            return ConstantTable.GetInt(1) != 0;
        }

        /// <summary>
        /// Its result gates delivery in Execute: a false value makes Execute return early without
        /// sending or calling OnCompleted.
        /// </summary>
        protected bool OnBeforeSend()
        {
            if (debugEnabled)
            {
                Log(StringTable.Get("", 59181));
            }

            return ConstantTable.GetInt(1) != 0;
        }

        protected bool OnCancelled()
        {
            if (debugEnabled)
            {
                Log(StringTable.Get("", 62820));
            }

            return ConstantTable.GetInt(0) != 0;
        }

        public bool Execute(KeyEventInfo keyEvent)
        {
            // This initial value is what Execute returns after a normal run; the early exits below
            // return a different table-derived value.
            bool result = ConstantTable.GetInt(0) != 0;
            InputTarget target = null;

            currentEvent = keyEvent;
            currentEvent.Modifiers = context.GetSettings().Modifiers;
            currentEvent.Text = text;
            currentEvent.Mode = mode;
            currentEvent.Prefix = prefix;
            currentEvent.Suffix = suffix;

            // The stored key code is applied only when the event has no code yet, so a code
            // already on the event is kept.
            if (!currentEvent.HasCode && applyKeyCode)
            {
                currentEvent.HasCode = ConstantTable.GetInt(1) != 0;
                currentEvent.Code = keyCode.ToString();
            }

            if (debugEnabled)
            {
                Log(StringTable.Get("", 59466) + currentEvent.Key + StringTable.Get("", 59909) + keyEvent.Code);
                InputContext.LogIndented(context.GetOwner(), context.GetDepth() + ConstantTable.GetInt(1), StringTable.Get("", 59115) + currentEvent.Key + StringTable.Get("", 59621));
            }

            // An event whose key matches this table string ends Execute before the hooks run or
            // anything is sent.
            if (currentEvent.Key.Equals(StringTable.Get("", 61892)))
            {
                return ConstantTable.GetInt(1) != 0;
            }

            if (!OnBeforeSend())
            {
                return ConstantTable.GetInt(1) != 0;
            }

            // Modes not listed here send nothing, but OnCompleted still runs afterwards.
            switch (mode)
            {
                case 2:
                case 3:
                case 4:
                    target = context.GetTarget();
                    if (target != null)
                    {
                        target.SendEvent(currentEvent);
                    }

                    break;
                case 5:
                    target = context.GetTarget();
                    if (target != null)
                    {
                        string keys = null;
                        // Text is checked second, so it wins when the context uses both; for
                        // example, prefix "[", key "a" and suffix "]" give "[a]" and three
                        // SendChar calls unless text replaces them.
                        if (context.UsesPrefixAndSuffix())
                        {
                            keys = prefix + currentEvent.Key + suffix;
                        }

                        if (context.UsesText())
                        {
                            keys = text;
                        }

                        if (keys != null)
                        {
                            for (int index = ConstantTable.GetInt(0); index < keys.Length; index += ConstantTable.GetInt(1))
                            {
                                target.SendChar(keys[index]);
                            }
                        }
                        else
                        {
                            target.SendEvent(currentEvent);
                        }
                    }

                    break;
                case 0:
                case 1:
                    // The context's key is set before the target is fetched, so GetTarget sees the
                    // updated key.
                    context.SetKey(key);
                    target = context.GetTarget();
                    if (target != null)
                    {
                        // The event is sent only when the target is in the expected state; any
                        // other state is passed to the context instead.
                        if (target.GetState() == ConstantTable.GetInt(28))
                        {
                            target.SendEvent(currentEvent);
                        }
                        else
                        {
                            context.ReportState(target.GetState());
                        }
                    }

                    break;
            }

            OnCompleted();

            if (debugEnabled)
            {
                InputContext.LogIndented(context.GetOwner(), context.GetDepth() + ConstantTable.GetInt(1), StringTable.Get("", 61630) + currentEvent.Key + StringTable.Get("", 59621));
            }

            return result;
        }

        static KeyInputAction()
        {
        }
    }
}
