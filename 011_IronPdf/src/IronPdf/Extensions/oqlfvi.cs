/*
 * Wraps one keyword rule. On construction it fixes the rule's kind, prefix, suffix, number and
 * target. On each match it stamps those values onto the incoming token and routes the token to the
 * owner's current handler. Kinds 0 and 1 register the keyword with oqlfvc when built, and on a
 * match they pass the keyword to the owner before choosing where the token goes. Kinds 2 to 5
 * forward the token or its text to the handler.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class oqlfvi
    {

        /// <summary>
        /// With this false, every trace branch below does nothing.
        /// </summary>
        static readonly bool traceEnabled = false;
        protected oqlfvh token;
        protected int numberValue;
        protected bool forceNumber;
        protected oqlfun owner;

        protected string keyword = string.Empty;

        protected string prefix = "";

        protected string suffix = "";

        protected int kind = -1;

        protected string extraText = string.Empty;

        protected float factor = oqlkwl.axbh(44);

        protected string target = string.Empty;

        public oqlfvi(oqlfun owner, string keyword, int number, bool forceNumber, int kind, string prefix, string suffix, string target)
        {
            this.owner = owner;
            this.keyword = keyword;
            numberValue = number;
            this.forceNumber = forceNumber;
            this.kind = kind;
            this.prefix = prefix;
            this.suffix = suffix;
            this.target = target;
            // Kinds 0 and 1 turn a null target into "ALL" and register the keyword with that
            // target and an empty second argument. They then return before the target rules below
            // apply.
            if (this.kind == 0 || this.kind == 1)
            {
                if (this.target == null)
                {
                    this.target = "ALL";
                }
                string empty = string.Empty;
                oqlfvc.wskyww(this.keyword, new object[2] { this.target, empty });
                return;
            }
            // For any kind other than 26, a null target becomes the keyword, and a target of zero
            // or one characters is kept. A target ending in a backslash gets the keyword appended,
            // so target a\ with keyword b gives a\b. Kind 26 keeps the target as passed, even
            // null.
            if (this.kind != 26)
            {
                if (this.target == null)
                {
                    this.target = this.keyword;
                    return;
                }
                if (this.target.Length <= 1)
                {
                    return;
                }
                if (this.target.EndsWith("\\"))
                {
                    this.target += this.keyword;
                }
            }
        }

        private void eypkbq(string message)
        {
            Console.Out.WriteLine(GetType().Name + " for " + message);
        }

        protected bool eypkbq()
        {
            if (traceEnabled)
            {
                eypkbq("GuiForm.doProcedure started");
            }
            return true;
        }

        protected bool eypkbr()
        {
            if (traceEnabled)
            {
                eypkbq("CompareValues");
            }
            return true;
        }

        protected bool eypkbs()
        {
            if (traceEnabled)
            {
                eypkbq("DoubleValues");
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the token's qbvdny is "!"; the other paths return false because
        /// result stays false.
        /// </summary>
        public bool eypkbq(oqlfvh input)
        {
            bool result = false;
            token = input;
            token.qbvdof = prefix;
            token.qbvdoh = suffix;
            token.qbvdod = owner.pwncpe().eucfjj;
            token.qbvdnz = kind;
            token.qbvdog = target;
            // A token with no number of its own gets this rule's number when forceNumber is set;
            // for example, numberValue 7 sets qbvdoe to "7". A number the token already has is
            // kept.
            if (!token.qbvdoa && forceNumber)
            {
                token.qbvdoa = true;
                token.qbvdoe = numberValue.ToString();
            }
            if (traceEnabled)
            {
                eypkbq("CompareValues [" + token.qbvdny + "]>>" + input.qbvdoe);
                oqlfun.pwncpu(owner.pwncpd(), owner.pwncpa() + 1, "CompareValues [" + token.qbvdny + "] - [Token veri sonda]");
            }
            if (token.qbvdny.Equals("!")) return true;
            // eypkbr returns true, so this exit is not taken and dispatch runs.
            if (!eypkbr()) return true;
            switch (kind)
            {
                case 2:
                case 3:
                case 4:
                    {
                        owner.pwncov()?.yyvfyq(token);
                        break;
                    }
                case 5:
                    {
                        oqlfuw handler = owner.pwncov();
                        if (handler != null)
                        {
                            string text = null;
                            // pwncpn is checked second, so when both flags hold, the target
                            // replaces the prefixed text. With prefix "[", qbvdny "b", suffix "]"
                            // and only pwncpo true, the handler receives '[', 'b' and ']' one at a
                            // time.
                            if (owner.pwncpo())
                            {
                                text = prefix + token.qbvdny + suffix;
                            }
                            if (owner.pwncpn())
                            {
                                text = target;
                            }
                            if (text != null)
                            {
                                for (int i = 0; i < text.Length; i++)
                                {
                                    char character = text[i];
                                    handler.yyvfyo(character);
                                }
                            }
                            else
                            {
                                handler.yyvfyq(token);
                            }
                        }
                        break;
                    }
                case 0:
                case 1:
                    {
                        // The handler is fetched after pwncpw runs, so it reflects the owner's
                        // state after that call.
                        owner.pwncpw(keyword);
                        oqlfuw handler = owner.pwncov();
                        if (handler != null)
                        {
                            // A handler whose svreqp is 26 takes the token; any other svreqp value
                            // goes back to the owner through pwncqf.
                            if (handler.svreqp() == 26)
                            {
                                handler.yyvfyq(token);
                            }
                            else
                            {
                                owner.pwncqf(handler.svreqp());
                            }
                        }
                        break;
                    }
            }
            eypkbq();
            if (traceEnabled)
            {
                oqlfun.pwncpu(owner.pwncpd(), owner.pwncpa() + 1, "CompareValues - [" + token.qbvdny + "] - [Token veri sonda]");
            }
            return result;
        }
    }
}
