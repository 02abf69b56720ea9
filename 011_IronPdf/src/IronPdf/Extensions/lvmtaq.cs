/*
 * Builds one message from an id, a header, a keyed set of parameters, a class number and optional
 * text, and writes it to a stream in ytbnwn. The jscfcv overloads collect this state before
 * writing. ytbnwn first adds computed parameters and sets header flags from which keys are
 * present. Then it writes fixed segments, the sequence number, the header, segments chosen by the
 * class, every parameter, the optional text, and finally whatever jhbjbc.kukuue writes. The header
 * flags are set before header.ytbnwn runs, so the header output reflects them.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    class lvmtaq : lvmsyh
    {

        public const int jhbjbm = 19;

        public const int jhbjbn = 14;

        /// <summary>
        /// Of all the constants declared here, this is the only one this class uses: ytbnwn passes
        /// it to lvmxrj.dykfqh to get the single byte it writes when jhbjbc.avhl().oifhyl() is
        /// true.
        /// </summary>
        public const int jhbjbo = 13;

        public const int jhbjbp = 17;

        public const int jhbjbq = 22;

        public const int jhbjbr = 16;

        public const int jhbjbs = 4;

        public const int jhbjbt = 23;

        public const int jhbjbu = 3;

        public const int jhbjbv = 0;

        public const int jhbjbw = 9;

        public const int jhbjbx = 15;

        public const int jhbjby = 20;

        public const int jhbjbz = 10;

        public const int jhbjca = 7;

        public const int jhbjcb = 75;

        public const int jhbjcc = 1;

        public const int jhbjcd = 2;

        public const int jhbjce = 18;

        public const int jhbjcf = 12;

        public const int jhbjcg = 8;

        public const int jhbjch = 5;

        public const int jhbjci = 6;

        /// <summary>
        /// This second group covers every value from 0 through 10, the same range as the
        /// messageClass cases in ytbnwn, though the switch uses literals and not these names.
        /// </summary>
        public const int jhbjcj = 2;

        public const int jhbjck = 5;

        public const int jhbjcl = 3;

        public const int jhbjcm = 0;

        public const int jhbjcn = 4;

        public const int jhbjco = 10;

        public const int jhbjcp = 6;

        public const int jhbjcq = 9;

        public const int jhbjcr = 7;

        public const int jhbjcs = 8;

        public const int jhbjct = 1;

#pragma warning restore 1591 // Needs Documentation

        private readonly lvmtar header;
        /// <summary>
        /// Keyed by each parameter's kogdgf() value, so storing a second parameter under an
        /// existing key replaces the first.
        /// </summary>
        private readonly Hashtable parameters;
        private readonly int messageId;
        /// <summary>
        /// Reassigned from jhbjbc.avho() on every ytbnwn call, so each write can carry a new
        /// sequence value.
        /// </summary>
        private int sequence;
        private int messageClass;
        /// <summary>
        /// An empty string means the text block is skipped during writing; null would make
        /// text.Equals throw in ytbnwn.
        /// </summary>
        private string text = "";

        public lvmtaq(int id, lvmtar messageHeader)
        {
            messageId = id;
            header = messageHeader;
            parameters = new Hashtable();
        }

        /// <summary>
        /// A null parameter throws at the ytbnwl call before anything is stored.
        /// </summary>
        public void jscfcv(lvmtas parameter)
        {
            // Binds the parameter to jhbjbc before it is stored.
            parameter.ytbnwl(jhbjbc);
            parameters[parameter.kogdgf()] = parameter;
        }

        public void jscfcv(string value) => text = value;

        /// <summary>
        /// Values outside 0 to 10 fall to the default branch in ytbnwn, which writes the same
        /// segment as case 0.
        /// </summary>
        public void jscfcv(int value) => messageClass = value;

        public override void ytbnwn(Stream stream)
        {
            sequence = jhbjbc.avho();
            // Assigning through the indexer replaces any entry from an earlier call, so writing
            // the same message twice does not duplicate the id parameter.
            parameters[lvmxri.dykfqh(315040)] = new lvmtas(lvmxri.dykfqh(315040), (long)messageId);
            // The extra parameter is added only when the header's enabled flag is set. Once added,
            // it stays in the table even if the flag is later cleared.
            if (header.errtwr())
                parameters[lvmxri.dykfqh(315066)] = new lvmtas(lvmxri.dykfqh(315066), lvmxrj.dykfqh(1) != 0);

            if (jhbjbe)
                parameters[lvmxri.dykfqh(315018)] = new lvmtas(lvmxri.dykfqh(315018), lvmxrj.dykfqh(1) != 0);

            // These two checks must run before header.ytbnwn below so the header writes the
            // updated flags. They only assign when the key is present and never clear a flag set
            // earlier.
            if (parameters.ContainsKey(lvmxri.dykfqh(315032)))
                header.errtws(lvmxrj.dykfqh(1) != 0);

            if (parameters.ContainsKey(lvmxri.dykfqh(315031)))
                header.errtwt(lvmxrj.dykfqh(1) != 0);

            stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315026)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315026)).Length);
            stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315241)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315241)).Length);
            // igiqpz turns the sequence value just taken from jhbjbc.avho() into bytes.
            byte[] sequenceBytes = igiqpz(sequence);
            stream.Write(sequenceBytes, lvmxrj.dykfqh(0), sequenceBytes.Length);
            header.ytbnwn(stream);

            // Cases 2 to 5 share one leading segment and 6 to 9 share another. The trailing
            // segments repeat in the same order in both groups, so case 2 and case 6 end with the
            // same bytes.
            switch (messageClass)
            {
                case 0:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315233)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315233)).Length);
                    break;

                case 1:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315257)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315257)).Length);
                    break;

                case 2:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315249)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315249)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315209)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315209)).Length);
                    break;

                case 3:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315249)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315249)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315200)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315200)).Length);
                    break;

                case 4:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315249)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315249)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315227)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315227)).Length);
                    break;

                case 5:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315249)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315249)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315218)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315218)).Length);
                    break;

                case 6:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315173)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315173)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315209)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315209)).Length);
                    break;

                case 7:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315173)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315173)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315200)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315200)).Length);
                    break;

                case 8:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315173)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315173)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315227)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315227)).Length);
                    break;

                case 9:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315173)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315173)).Length);
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315218)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315218)).Length);
                    break;

                case 10:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315197)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315197)).Length);
                    break;

                default:
                    stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315233)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315233)).Length);
                    break;
            }

            if (jhbjbd)
                stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315189)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315189)).Length);

            if (jhbjbc.avhl().oifhyl())
                stream.WriteByte((byte)lvmxrj.dykfqh(jhbjbo));

            stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315151)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315151)).Length);

            // Hashtable enumeration order is unspecified, so parameters may not be written in the
            // order they were added.
            foreach (lvmtas lvmtas in parameters.Values)
                lvmtas.ytbnwn(stream);

            // The text block is framed on its own: opening separator, fixed label, gkdnwc, encoded
            // text, then gkdnwa.
            if (!text.Equals(""))
            {
                stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
                stream.Write(lvmsvp.bkwyji(lvmxri.dykfqh(315136)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(315136)).Length);
                stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
                stream.Write(lvmsvp.bkwyji(text), lvmxrj.dykfqh(0), lvmsvp.bkwyji(text).Length);
                stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            }

            // The body ends with gkdnwa. jhbjbc.kukuue then writes its own content, which is
            // followed by one more gkdnwa.
            stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            jhbjbc.kukuue(stream);
            stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
        }

#pragma warning restore 1591 // Needs Documentation
    }
}
