/*
 * Holds one pending message, made of a numeric code and its format arguments, and writes it to the
 * console, counting errors and filtering everything else by a warning level. Callers set
 * messageCode and messageArgs, then call Report or Fail. Both reach Print, which turns the code
 * into text through GetMessageText and fills it with messageArgs in FormatMessage. Reset clears
 * the error count and the code between runs. The warning level and the arguments are left as they
 * are.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class MessageReporter
    {
        /// <summary>
        /// Selects the message text in GetMessageText. Reset sets it back to seyvvw.vgnykc(0).
        /// </summary>
        internal int messageCode;

        /// <summary>
        /// Format arguments passed to string.Format. FormatMessage replaces the whole array when no
        /// text is found for messageCode. It must be assigned before formatting, because
        /// string.Format rejects a null argument array.
        /// </summary>
        internal object[] messageArgs;

        /// <summary>
        /// Threshold for Report: a message prints only when this value is at least its level. For
        /// errors it also decides whether errors after the first one still print.
        /// </summary>
        internal int warningLevel;

        /// <summary>
        /// Counts errors reported through Report. It only grows there, and only Reset sets it back.
        /// </summary>
        internal int errorCount;

        public int WarningLevel
        {
            get
            {
                return warningLevel;
            }
            set
            {
                warningLevel = value;
            }
        }

        public int ErrorCount
        {
            get
            {
                return errorCount;
            }
        }

        /// <summary>
        /// Prints before throwing, so the text reaches the console even if a caller catches the
        /// exception. The exception carries the same formatted text, because FormatMessage is
        /// called a second time.
        /// </summary>
        public virtual void Fail()
        {
            Print();
            throw new Exception(FormatMessage());
        }

        public virtual void Report(int level)
        {
            // Levels below seyvvw.vgnykc(0) count as errors. They always raise errorCount and
            // never fall through to the warning check below.
            if (level < seyvvw.vgnykc(0))
            {
                // The first error always prints. Later errors print only while warningLevel is at
                // least seyvvw.vgnykc(7), so a run with many errors shows just the first one
                // unless the level is that high.
                if (errorCount == 0 || warningLevel >= seyvvw.vgnykc(7))
                    Print();
                errorCount += seyvvw.vgnykc(1);
                return;
            }
            // Any other level is a warning. It prints only when warningLevel is at least the
            // level. For example, with warningLevel 2, warnings of level 1 and 2 print and level 3
            // stays silent.
            if (warningLevel >= level)
                Print();
        }

        public virtual void Print()
        {
            // Output goes to standard output through Console.WriteLine, with no prefix or level
            // marker.
            Console.WriteLine(FormatMessage());
        }

        public virtual string FormatMessage()
        {
            // Looks up the template for the current code. A null result means there is no text,
            // and the code then falls back to a generic message.
            string text = GetMessageText(messageCode);
            if (text == null)
            {
                // The fallback throws away the caller's arguments and keeps only the code itself
                // as the single argument. The generic template for code seyvvw.vgnykc(0) can then
                // show which code had no text. The change stays in messageArgs after the call.
                messageArgs = new object[seyvvw.vgnykc(1)];
                messageArgs[seyvvw.vgnykc(0)] = messageCode;
                text = GetMessageText(seyvvw.vgnykc(0));
            }
            // Formats with the current culture, so numbers and dates in the arguments follow the
            // user's locale. If the template refers to an argument index beyond the array,
            // string.Format throws a FormatException.
            return string.Format(CultureInfo.CurrentCulture, text, messageArgs);
        }

        public virtual void Reset()
        {
            // Clears only the count and the code. warningLevel and messageArgs keep their values,
            // so the next message must set its own arguments.
            errorCount = seyvvw.vgnykc(0);
            messageCode = seyvvw.vgnykc(0);
        }

        protected virtual string GetMessageText(int code)
        {
            // Casts the code to seyqua and returns the text fetched by seyvvz.vgnykm for that
            // member. Each case passes an empty string and a numeric key.
            switch ((seyqua)code)
            {
                // heowmj shares its return with the default case. Any code that matches no listed
                // member gets the same text as heowmj.
                case seyqua.heowmj:
                default: return seyvvz.vgnykm("", 60533);
                case seyqua.heowmk: return seyvvz.vgnykm("", 62257);
                case seyqua.heowml: return seyvvz.vgnykm("", 60303);
                case seyqua.heowmm: return seyvvz.vgnykm("", 59484);
                case seyqua.heowmn: return seyvvz.vgnykm("", 58666);
                case seyqua.heowmo: return seyvvz.vgnykm("", 58646);
                case seyqua.heowmp: return seyvvz.vgnykm("", 61212);
                case seyqua.heowmq: return seyvvz.vgnykm("", 59314);
                case seyqua.heowmr: return seyvvz.vgnykm("", 61627);
                case seyqua.heowms: return seyvvz.vgnykm("", 60372);
                case seyqua.heowmt: return seyvvz.vgnykm("", 62691);
                case seyqua.heowmu: return seyvvz.vgnykm("", 62740);
                case seyqua.heowmv: return seyvvz.vgnykm("", 63566);
                case seyqua.heowmw: return seyvvz.vgnykm("", 60879);
                case seyqua.heowmx: return seyvvz.vgnykm("", 63179);
                case seyqua.heowmy: return seyvvz.vgnykm("", 59177);
                case seyqua.heowmz: return seyvvz.vgnykm("", 60270);
                case seyqua.heowna: return seyvvz.vgnykm("", 62364);
                case seyqua.heownb: return seyvvz.vgnykm("", 63503);
                case seyqua.heownc: return seyvvz.vgnykm("", 58461);
                case seyqua.heownd: return seyvvz.vgnykm("", 58966);
                case seyqua.heowne: return seyvvz.vgnykm("", 58131);
                case seyqua.heownf: return seyvvz.vgnykm("", 62450);
                case seyqua.heowng: return seyvvz.vgnykm("", 58334);
                case seyqua.heownh: return seyvvz.vgnykm("", 62833);
                case seyqua.heowni: return seyvvz.vgnykm("", 59219);
                case seyqua.heownj: return seyvvz.vgnykm("", 60700);
                case seyqua.heownk: return seyvvz.vgnykm("", 62521);
                case seyqua.heownl: return seyvvz.vgnykm("", 59303);
                case seyqua.heownm: return seyvvz.vgnykm("", 57714);
                case seyqua.heownn: return seyvvz.vgnykm("", 58459);
                case seyqua.heowno: return seyvvz.vgnykm("", 59110);
                case seyqua.heownp: return seyvvz.vgnykm("", 59657);
                case seyqua.heownq: return seyvvz.vgnykm("", 60806);
                case seyqua.heownr: return seyvvz.vgnykm("", 60507);
                case seyqua.heowns: return seyvvz.vgnykm("", 60004);
                case seyqua.heownt: return seyvvz.vgnykm("", 58983);
                case seyqua.heownu: return seyvvz.vgnykm("", 61684);
                case seyqua.heownv: return seyvvz.vgnykm("", 57631);
                case seyqua.heownw: return seyvvz.vgnykm("", 59432);
                case seyqua.heownx: return seyvvz.vgnykm("", 60241);
                case seyqua.heowny: return seyvvz.vgnykm("", 59544);
                case seyqua.heownz: return seyvvz.vgnykm("", 58212);
                case seyqua.heowoa: return seyvvz.vgnykm("", 58481);
                case seyqua.heowob: return seyvvz.vgnykm("", 60584);
                case seyqua.heowoc: return seyvvz.vgnykm("", 59797);
                case seyqua.heowod: return seyvvz.vgnykm("", 62438);
                case seyqua.heowoe: return seyvvz.vgnykm("", 59530);
                case seyqua.heowof: return seyvvz.vgnykm("", 60519);
                case seyqua.heowog: return seyvvz.vgnykm("", 62064);
                case seyqua.heowoh: return seyvvz.vgnykm("", 58210);
                case seyqua.heowoi: return seyvvz.vgnykm("", 61969);
                case seyqua.heowoj: return seyvvz.vgnykm("", 61768);
                case seyqua.heowok: return seyvvz.vgnykm("", 59895);
                case seyqua.heowol: return seyvvz.vgnykm("", 61848);
                case seyqua.heowom: return seyvvz.vgnykm("", 62784);
                case seyqua.heowon: return seyvvz.vgnykm("", 60739);
                case seyqua.heowoo: return seyvvz.vgnykm("", 57587);
                case seyqua.heowop: return seyvvz.vgnykm("", 62740);
                case seyqua.heowoq: return seyvvz.vgnykm("", 63116);
                case seyqua.heowor: return seyvvz.vgnykm("", 60282);
                case seyqua.heowos: return seyvvz.vgnykm("", 58184);
                case seyqua.heowot: return seyvvz.vgnykm("", 62363);
                case seyqua.heowou: return seyvvz.vgnykm("", 58326);
                case seyqua.heowov: return seyvvz.vgnykm("", 57421);
                case seyqua.heowow: return seyvvz.vgnykm("", 57509);
                case seyqua.heowox: return seyvvz.vgnykm("", 58194);
                case seyqua.heowoy: return seyvvz.vgnykm("", 63485);
                case seyqua.heowoz: return seyvvz.vgnykm("", 58355);
                case seyqua.heowpa: return seyvvz.vgnykm("", 59511);
                case seyqua.heowpb: return seyvvz.vgnykm("", 59184);
                case seyqua.heowpc: return seyvvz.vgnykm("", 59758);
                case seyqua.heowpd: return seyvvz.vgnykm("", 62966);
                case seyqua.heowpe: return seyvvz.vgnykm("", 62673);
                case seyqua.heowpf: return seyvvz.vgnykm("", 58928);
                case seyqua.heowpg: return seyvvz.vgnykm("", 63522);
                case seyqua.heowph: return seyvvz.vgnykm("", 62999);
                case seyqua.heowpi: return seyvvz.vgnykm("", 61163);
                case seyqua.heowpj: return seyvvz.vgnykm("", 61958);
                case seyqua.heowpk: return seyvvz.vgnykm("", 61135);
                case seyqua.heowpl: return seyvvz.vgnykm("", 58951);
                case seyqua.heowpm: return seyvvz.vgnykm("", 57475);
                case seyqua.heowpn: return seyvvz.vgnykm("", 61042);
                case seyqua.heowpo: return seyvvz.vgnykm("", 61785);
                case seyqua.heowpp: return seyvvz.vgnykm("", 63200);
                case seyqua.heowpq: return seyvvz.vgnykm("", 59298);
                case seyqua.heowpr: return seyvvz.vgnykm("", 59942);
                case seyqua.heowps: return seyvvz.vgnykm("", 60507);
                case seyqua.heowpt: return seyvvz.vgnykm("", 61373);
                case seyqua.heowpu: return seyvvz.vgnykm("", 60672);
                case seyqua.heowpv: return seyvvz.vgnykm("", 59907);
                case seyqua.heowpw: return seyvvz.vgnykm("", 62454);
                case seyqua.heowpx: return seyvvz.vgnykm("", 57921);
                case seyqua.heowpy: return seyvvz.vgnykm("", 59121);
                case seyqua.heowpz: return seyvvz.vgnykm("", 62790);
                case seyqua.heowqa: return seyvvz.vgnykm("", 63218);
                case seyqua.heowqb: return seyvvz.vgnykm("", 60934);
                case seyqua.heowqc: return seyvvz.vgnykm("", 58648);
                case seyqua.heowqd: return seyvvz.vgnykm("", 58730);
                case seyqua.heowqe: return seyvvz.vgnykm("", 58446);
                case seyqua.heowqf: return seyvvz.vgnykm("", 58824);
                case seyqua.heowqg: return seyvvz.vgnykm("", 62426);
                case seyqua.heowqh: return seyvvz.vgnykm("", 58497);
                case seyqua.heowqi: return seyvvz.vgnykm("", 59324);
                // The last case. A new message needs a seyqua member and a case here, or its code
                // falls through to the default text.
                case seyqua.heowqj: return seyvvz.vgnykm("", 59634);
            }
        }
    }
}
