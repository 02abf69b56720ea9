/*
 * Evaluates string functions, choosing the behaviour from functionType and computing results from
 * argument expressions evaluated against the context. yoenyo must compile every argument before
 * yoenyn evaluates them, and wmwjai reports the result type for each case. With no arguments, the
 * String, StringLength and NormalizeSpace cases use the string value of the context's xsiyss node.
 * Copies made through ytpmax get a new argument array.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class StringFunction : jydeil
    {
        public StringFunction(jydehi.FunctionType functionType, IList<jydeib> arguments)
        {
            this.functionType = functionType;
            this.arguments = arguments;
        }


        /// <summary>
        /// Each argument is passed through jydeib.dboxjr into a fresh array, so the copy does not
        /// share the original's list.
        /// </summary>
        private StringFunction(StringFunction other) : base(other)
        {
            functionType = other.functionType;
            var copies = new jydeib[other.arguments.Count];
            for (var i = 0; i < copies.Length; i++)
            {
                copies[i] = jydeib.dboxjr(other.arguments[i]);
            }
            arguments = copies;
        }


        public override void yoenyo(jydekj context)
        {
            for (var i = 0; i < arguments.Count; i++)
            {
                var argument = arguments[i];
                argument.yoenyo(context);
            }
        }


        /// <summary>
        /// Function types without a case here evaluate to the empty string.
        /// </summary>
        public override object yoenyn(jydeld context)
        {
            switch (functionType)
            {
                case jydehi.FunctionType.String:
                    return EvaluateString(context);
                case jydehi.FunctionType.Concat:
                    return EvaluateConcat(context);
                case jydehi.FunctionType.StartsWith:
                    return EvaluateStartsWith(context);
                case jydehi.FunctionType.Contains:
                    return aycx(context);
                case jydehi.FunctionType.SubstringBefore:
                    return jikxjr(context);
                case jydehi.FunctionType.SubstringAfter:
                    return jikxjs(context);
                case jydehi.FunctionType.Substring:
                    return EvaluateSubstring(context);
                case jydehi.FunctionType.StringLength:
                    return EvaluateStringLength(context);
                case jydehi.FunctionType.NormalizeSpace:
                    return EvaluateNormalizeSpace(context);
                case jydehi.FunctionType.Translate:
                    return jikxjv(context);
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Maps false and true to two fixed strings read from jydelf.pobmof.
        /// </summary>
        internal static string FormatBoolean(bool value)
        {
            if (!value)
            {
                return jydelf.pobmof(522863);
            }
            return jydelf.pobmof(522857);
        }


        private string EvaluateString(jydeld context)
        {
            if (arguments.Count <= 0)
            {
                return context.xsiyss.ysqyfh;
            }
            var value = arguments[0].yoenyn(context);
            // Branches on the result type that dboxjr reports for the evaluated value; numbers
            // reach the default branch and are formatted by jikxjp.
            switch (dboxjr(value))
            {
                case jydekv.String:
                    return (string)value;
                case jydekv.Boolean:
                    if ((bool)value)
                    {
                        return jydelf.pobmof(522878);
                    }
                    return jydelf.pobmof(522852);
                case jydekv.NodeSet:
                    // For a node set, the string comes from the node that ycqhbk returns for the
                    // argument; when there is no node, the result is the empty string.
                    jydekz node = arguments[0].ycqhbk();
                    if (node == null)
                    {
                        return string.Empty;
                    }
                    return node.ysqyfh;
                case jydekv.Navigator:
                    return ((jydekz)value).ysqyfh;
                default:
                    return jikxjp((double)value);
            }
        }


        public override jydekv wmwjai
        {
            get
            {
                if (functionType == jydehi.FunctionType.StringLength)
                {
                    return jydekv.Number;
                }
                if (functionType == jydehi.FunctionType.StartsWith || functionType == jydehi.FunctionType.Contains)
                {
                    return jydekv.Boolean;
                }
                return jydekv.String;
            }
        }


        /// <summary>
        /// Appends each argument's ToString in order; with no arguments the result is empty.
        /// </summary>
        private string EvaluateConcat(jydeld context)
        {
            var stringBuilder = new StringBuilder();
            for (var i = 0; i < arguments.Count; i++)
            {
                stringBuilder.Append(arguments[i].yoenyn(context).ToString());
            }
            return stringBuilder.ToString();
        }


        private bool EvaluateStartsWith(jydeld context)
        {
            var text = arguments[0].yoenyn(context).ToString();
            var prefix = arguments[1].yoenyn(context).ToString();
            // A text shorter than the prefix can't start with it; otherwise only the first
            // prefix.Length characters are compared ordinally, so an empty prefix always matches.
            if (text.Length < prefix.Length)
            {
                return false;
            }
            return string.CompareOrdinal(text, 0, prefix, 0, prefix.Length) == 0;
        }


        private string EvaluateSubstring(jydeld context)
        {
            var text = arguments[0].yoenyn(context).ToString();
            // The start position is the second argument converted through jydejy.mewdky twice and
            // shifted by the constant from jydelg.ayeg(25); NaN, or a start at or past the text's
            // end, yields the empty string.
            var start = jydejy.mewdky(jydejy.mewdky(arguments[1].yoenyn(context))) - jydelg.ayeg(25);
            if (double.IsNaN(start) || text.Length <= start)
            {
                return string.Empty;
            }
            // With two arguments, the start is raised to the lower bound jydelg.ayeg(17) and the
            // rest of the text is returned.
            if (arguments.Count != 3)
            {
                if (start < jydelg.ayeg(17))
                {
                    start = jydelg.ayeg(17);
                }
                return text.Substring((int)start);
            }
            var length = jydejy.mewdky(jydejy.mewdky(arguments[2].yoenyn(context)));
            if (double.IsNaN(length))
            {
                return string.Empty;
            }
            // A start or length below the bound turns length into the end position start + length,
            // which must exceed the bound, and the slice then begins at the bound.
            if (start < jydelg.ayeg(17) || length < jydelg.ayeg(17))
            {
                length = start + length;
                if (!(length > jydelg.ayeg(17)))
                {
                    return string.Empty;
                }
                start = jydelg.ayeg(17);
            }
            // Length is cut to the characters left after start, and both values are truncated to
            // int for Substring.
            var available = text.Length - start;
            if (length > available)
            {
                length = available;
            }
            return text.Substring((int)start, (int)length);
        }


        private double EvaluateStringLength(jydeld context)
        {
            if (arguments.Count <= 0)
            {
                return context.xsiyss.ysqyfh.Length;
            }
            return arguments[0].yoenyn(context).ToString().Length;
        }


        private string EvaluateNormalizeSpace(jydeld context)
        {
            string text;
            if (arguments.Count > 0)
            {
                text = arguments[0].yoenyn(context).ToString();
            }
            else
            {
                text = context.xsiyss.ysqyfh;
            }
            // Compacts in place: last marks the end of the output and never passes i, so writing
            // chars[last] never overwrites an unread character.
            var last = -1;
            var whitespace = jydejx.tiprhd;
            var afterWord = false;
            var chars = text.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                // Non-whitespace is copied forward, and only the first whitespace after a word
                // emits one separator, so leading and repeated whitespace vanish.
                if (!whitespace.mqlnhy(chars[i]))
                {
                    afterWord = true;
                    last++;
                    chars[last] = chars[i];
                }
                else if (afterWord)
                {
                    afterWord = false;
                    last++;
                    chars[last] = (char)jydelg.pobmof(36);
                }
            }
            // Drops a trailing separator; for example, whitespace, a, two whitespace, b,
            // whitespace becomes a, separator, b.
            if (last > -1 && chars[last] == jydelg.pobmof(36))
            {
                last--;
            }
            // last + 1 is the output length, which is zero for empty or all-whitespace text.
            return new string(chars, 0, last + 1);
        }


        public override jydeld ytpmax() => new StringFunction(this);


        /// <summary>
        /// Writes the type name and the function type as an attribute, nests each argument's
        /// output, then closes with wjknmt.
        /// </summary>
        public override void yoenyp(jydedi writer)
        {
            writer.urxfoj(GetType().Name);
            writer.urxfok(jydelf.pobmof(522873), functionType.ToString());
            foreach (var argument in arguments)
            {
                argument.yoenyp(writer);
            }
            writer.wjknmt();
        }


        private jydehi.FunctionType functionType;


        /// <summary>
        /// Argument expressions in call order; EvaluateSubstring uses a third entry only when
        /// exactly three are present.
        /// </summary>
        private IList<jydeib> arguments;
    }
}
