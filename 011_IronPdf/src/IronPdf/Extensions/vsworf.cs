/*
 * Gathers characters into one typed token and, when the token ends, passes its text to whatever
 * the current context offers to receive it. Characters arrive one at a time through sfallc, and
 * sfalld flushes the buffer once its length exceeds the threshold given by vswqqf.ymnhmm(0). The
 * object returned by qkxkrf takes priority. Without it, the text is wrapped in a vswooa inside a
 * vswosn and added to the container returned by qkxkrl. The type comes from the constructor,
 * coybpq or a token passed to sfalle, and mjkqgw rebinds the context and empties the buffer.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vsworf : vsworb
    {
        private string tokenType { get; set; } = string.Empty;

        private string tokenValue { get; set; } = string.Empty;

        public vsworf()
            : base(null)
        {
        }

        public vsworf(vswoqs context, string type)
            : base(context)
        {
            sfallh();
            tokenType = type;
        }

        public override bool sfallb()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfallc(int character)
        {
            // Each call appends exactly one character, converting the int to a char first.
            tokenValue += ((char)character).ToString();
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalld()
        {
            if (tokenValue.Length > vswqqf.ymnhmm(0))
            {
                vswomw target = inbfhx.qkxkrf();
                if (target != null)
                {
                    // The three type names are tested independently, and any other type string
                    // sends nothing anywhere.
                    if (tokenType.Equals("LiteralString"))
                    {
                        target.tuqvxm(tokenValue);
                    }
                    if (tokenType.Equals("LiteralName"))
                    {
                        target.tuqvxu(tokenValue);
                    }
                    if (tokenType.Equals("Number"))
                    {
                        target.tuqvxt(tokenValue);
                    }
                }
                else
                {
                    // If neither a target nor a container is found, the text is dropped.
                    vswosj container = inbfhx.qkxkrl();
                    if (container != null)
                    {
                        if (tokenType.Equals("LiteralString"))
                        {
                            vswooa value = new vswooa(tokenType, tokenValue);
                            vswosn entry = new vswosn(container, value);
                            container.hlsdoo().gyjudu(entry);
                        }
                        if (tokenType.Equals("LiteralName"))
                        {
                            vswooa value = new vswooa(tokenType, tokenValue);
                            vswosn entry = new vswosn(container, value);
                            container.hlsdoo().gyjudu(entry);
                        }
                        if (tokenType.Equals("Number"))
                        {
                            vswooa value = new vswooa(tokenType, tokenValue);
                            vswosn entry = new vswosn(container, value);
                            container.hlsdoo().gyjudu(entry);
                        }
                    }
                }
                // The buffer is cleared after every flush attempt, even when nothing accepted the
                // text.
                sfallh();
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalle(vsworm token)
        {
            // Changing the type keeps the buffered characters, so they are flushed under the new
            // type.
            tokenType = token.enddqn;
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfallf()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfallg()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public void coybpq(string type)
        {
            tokenType = type;
        }

        public override void mjkqgw(vswoqs context)
        {
            inbfhx = context;
            // Clearing here keeps text gathered under the old context from reaching the new one.
            sfallh();
        }

        public override void sfallh()
        {
            tokenValue = string.Empty;
        }
    }
}
