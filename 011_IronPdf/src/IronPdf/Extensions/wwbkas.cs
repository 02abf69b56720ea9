/*
 * Reads a byte stream as a sequence of control words, nested groups and data bytes, and dispatches
 * each token to handlers. Each of the four public entry points calls Initialize, which wraps the
 * input, builds a new state stack and root state, and registers listeners on a new clip buffer.
 * Then avfb picks the starting handler and avfi runs the main byte loop. avfi sends each byte to
 * ReadControlWord, to group open (mvwfci), to group close (mvwfch) or to data handling, depending
 * on the byte's value and the mode held in currentState. errorCode records which entry point ran
 * and is read back through avet and its boolean helpers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class wwbkas
    {
        /// <summary>
        /// Public integer constants. In this file only dbtmjw is read, as a key passed to
        /// wwbpct.dulxbi in avfi.
        /// </summary>
        public const int dbtmiq = 0;
        public const int dbtmir = 1;
        public const int dbtmis = -6;
        public const int dbtmit = -5;
        public const int dbtmiu = -8;
        public const int dbtmiv = -7;
        public const int dbtmiw = -4;
        public const int dbtmix = 0;
        public const int dbtmiy = -2;
        public const int dbtmiz = -1;
        public const int dbtmja = -3;
        public const int dbtmjb = -2147483648;
        public const int dbtmjc = -2147483647;
        public const int dbtmjd = 536870931;
        public const int dbtmje = 1;
        public const int dbtmjf = 6;
        public const int dbtmjg = 2;
        public const int dbtmjh = 536870912;
        public const int dbtmji = 5;
        public const int dbtmjj = 3;
        public const int dbtmjk = 4;
        public const int dbtmjl = 12;
        public const int dbtmjm = 0;
        public const int dbtmjn = 536870913;
        public const int dbtmjo = 21;
        public const int dbtmjp = 8;
        public const int dbtmjq = 9;
        public const int dbtmjr = 15;
        public const int dbtmjs = 16;
        public const int dbtmjt = 19;
        public const int dbtmju = 18;
        public const int dbtmjv = 22;
        public const int dbtmjw = 14;
        public const int dbtmjx = 536870930;
        public const int dbtmjy = 536870929;
        public const int dbtmjz = 20;
        public const int dbtmka = 10;
        public const int dbtmkb = 11;
        public const int dbtmkc = 536870928;
        public const int dbtmkd = 7;
        public const int dbtmke = -1879048193;
        public const int dbtmkf = 536870914;
        public const int dbtmkg = 1073741825;
        public const int dbtmkh = 3;
        public const int dbtmki = 4;
        public const int dbtmkj = 5;
        public const int dbtmkk = 0;
        public const int dbtmkl = 1;
        public const int dbtmkm = 2;
        public const int dbtmkn = -2147483648;
        public const int dbtmko = -16777216;
        public const int dbtmkp = 2;
        public const int dbtmkq = 1;
        public const int dbtmkr = 0;
        public const int dbtmks = 3;
        public const int dbtmkt = -1;

        /// <summary>
        /// Gates all trace output in this class; traced messages go through the static
        /// mvwfcd(object, int, string) to the console and to output.
        /// </summary>
        private static readonly bool verbose;

        /// <summary>
        /// Byte counts announced when hex data (mode 3) or binary data (mode 1) begins; set by aves
        /// or mvwfce(long), and by mvwfcd(long).
        /// </summary>
        private long hexQuantity;

        private long binaryQuantity;

        /// <summary>
        /// Run statistics, incremented as bytes, data values, control words and groups are
        /// processed; none of them affects control flow.
        /// </summary>
        private long bytesRead;

        private long dataValueCount;

        private long pictureCount;

        private long controlWordCount;

        private long handledControlWordCount;

        private long failedControlWordCount;

        private long reservedGroupCount;

        /// <summary>
        /// State of the innermost open group, holding the active handler (hymswk), the mode
        /// (hymswr) and flags. mvwfci pushes it on stateStack and then works on a new copy.
        /// </summary>
        private wwbkat currentState;

        private wwbkbh stateBlock;

        private int blockLevel;

        private wwbjww callbacks;

        private wwbjxi clientData;

        private DateTime endTime;

        private long endTimeStamp;

        private int groupLevel;

        private long pictureLineCount;

        private wwbkar info;

        /// <summary>
        /// Most recent word dispatched by ReadControlWord; here it is read only for trace output in
        /// mvwfci.
        /// </summary>
        private wwbkbm lastControlWord;

        private bool mapToUnicode;

        string pictureDirectory;

        bool useLocaleCodePage;

        long groupCount;

        private wwbkap stream;

        private wwbkcj output;

        private wwbkbp clipBuffer;

        /// <summary>
        /// groupLevel at the moment avfg switched into mode 2.
        /// </summary>
        private int dataBlockLevel;

        private Stack stateStack;

        private DateTime startTime;

        private long startTimeStamp;

        private int errorCode;

        /// <summary>
        /// Filled by mvwfcd(wwbjzn). Initialize registers the wwbkbl entries with each new clip
        /// buffer, so a listener must be added before a parse starts to take part in it.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();

        public wwbkas(wwbjww    callbacks)
        {
            this.callbacks = callbacks;
        }

        /// <summary>
        /// Merges the four tables exposed by source into info key by key, casting each value to the
        /// type the matching info setter takes. Initialize must run first, because it creates info.
        /// </summary>
        private void CopyInfo(wwbkaq    source)
        {
            foreach (string key in source.qflcec().Keys)
            {
                info.mdcmgd(key, (string)source.qflcec()[key]);
            }

            foreach (string key in source.qflceb().Keys)
            {
                info.mdcmgd(key, (wwbjwr)source.qflceb()[key]);
            }

            foreach (string key in source.qflced().Keys)
            {
                info.aver(key, (string)source.qflced()[key]);
            }

            foreach (string key in source.qflcee().Keys)
            {
                info.mdcmgd(key, (wwbjxw)source.qflcee()[key]);
            }
        }

        /// <summary>
        /// Prepares a fresh parse. state becomes errorCode, which tells the entry points apart.
        /// info is rebuilt over output and callbacks, which may be null depending on the entry
        /// point.
        /// </summary>
        private void Initialize(int     state,
            wwbkcj      output,
            Stream      input,
            wwbjww   callbacks,
            wwbjxi   clientData)
        {
            mvwfcd();

            errorCode   = state; // Initialize error codes
            this.output = output; // Init string buffer

            stream   = WrapStream(input);

            this.callbacks  = callbacks; // Get user's callback pointer(s)
            this.clientData   = clientData; // Get client data; might be null
            stateBlock   = wwbkbh.gstusq(this);
            wwbkbh.avfu(this);
            stateStack    = new Stack();
            currentState   = new wwbkat();
            info = new wwbkar(this.output, this.callbacks);
            // Writes hymswo on the new root state, so it must come after currentState is created.
            mvwfcf(wwbpct.dulxbi(1244));
            // Created after WrapStream, so the clip buffer receives the same wwbkap instance that
            // the read loop uses.
            clipBuffer  = new wwbkbp(this, stream);

            foreach (object item in listeners)
            {
                if (item is wwbkbl handler)
                {
                    clipBuffer.srpnjx(handler);
                }
            }
        }

        /// <summary>
        /// Returns input unchanged if it is already a wwbkap, which avoids a second wrapper layer;
        /// otherwise wraps it.
        /// </summary>
        private wwbkap WrapStream(Stream    input)
        {
            if (input is wwbkap)
            {
                return (wwbkap)input;
            }

            return new wwbkap(input);
        }

        /// <summary>
        /// Reads the control word that follows its introducing byte and returns the result of
        /// mvwfcd(wwbkbm). If the stream ends where a byte is required, it returns a looked-up
        /// end-of-input code instead.
        /// </summary>
        private int ReadControlWord(wwbkap    reader)
        {
            StringBuilder name, parameter;
            wwbkbm word;

            int c = 0;

            if ((c = reader.ReadByte()) == -1)
            {
                return wwbpct.dulxbi(1245);
            }

            bytesRead += 1;

            word = new wwbkbm();

            name   = new StringBuilder();
            parameter = new StringBuilder();

            // Symbol case: a single non-alphanumeric byte becomes the whole name, with no
            // parameter, and nothing more is read.
            if (!char.IsLetterOrDigit((char)c))
            {
                name.Append((char)c);
                word.wgclsy = name.ToString();

                int symbolResult = this.mvwfcd(word);

                lastControlWord = word;

                return symbolResult;
            }

            // The first byte is known to be a letter or digit, so it is always kept; later bytes
            // extend the name only while they are letters. At end of input ReadByte gives -1, and
            // its char form is not a letter, so the loop stops.
            do
            {
                name.Append((char)c);
                c = reader.ReadByte();
                bytesRead += 1;
            } while (char.IsLetter((char)c));

            word.wgclsy = name.ToString();

            // A byte equal to this looked-up code sets wgcltb on the word and is consumed before
            // any digits are read.
            if ((ushort)c == wwbpct.dulxbi(50))
            {
                word.wgcltb = true;
                if ((c = reader.ReadByte()) == -1)
                {
                    return wwbpct.dulxbi(1245);
                }

                bytesRead += 1;
            }

            // Example: after the name fs, the bytes 24 set wgclta and give wgclte "24"; the first
            // non-digit ends the parameter.
            if (char.IsDigit((char)c))
            {
                word.wgclta = true;

                do
                {
                    parameter.Append((char)c);
                    c = reader.ReadByte();
                    bytesRead += 1;
                } while (char.IsDigit((char)c));

                word.wgclte = parameter.ToString();
            }

            // The byte that ended the word is pushed back for the next token unless it equals the
            // looked-up delimiter code; a delimiter is consumed along with the word.
            if ((ushort)c != wwbpct.dulxbi(36))
            {
                reader.ddamhv(c);
            }

            int result = this.mvwfcd(word);

            lastControlWord = word;

            return result;
        }

        public void mvwfcd(wwbjzn    listener) => listeners.Add(listener);

        /// <summary>
        /// Entry point with callbacks but no output: errorCode 2 and no clientData. Exceptions from
        /// avfi are not caught here. If either argument is null it returns without parsing.
        /// </summary>
        public void mvwfcd(Stream    input, wwbjww   callbacks)
        {
            if (input == null || callbacks == null)
            {
                return;
            }

            Initialize(2, null, input, callbacks, null);

            startTime             = DateTime.Now;
            // Ticks divided by a looked-up factor; the start and end stamps bracket the whole
            // parse, including avfb.
            startTimeStamp        = startTime.Ticks / wwbpct.dulxbi(547);
            // Selects the handler registered under the empty name; if there is none, avfb switches
            // to mode 2 and the content is skipped.
            avfb("");
            groupLevel            = 0;
            avfi();
            endTime               = DateTime.Now;
            endTimeStamp          = endTime.Ticks / wwbpct.dulxbi(547);
        }

        /// <summary>
        /// Accessors; those that read currentState reflect the innermost open group.
        /// </summary>
        public int avet() => errorCode;

        public wwbkbb aveu() => currentState.hymswk;

        public wwbkbb mvwfcd(string    name) => wwbkbh.gstusq(name);

        public wwbjww avev() => callbacks;

        public bool avew() => currentState.hymswm;

        public wwbkar avex() => info;

        public int mvwfce() => groupLevel;

        public string avey() => pictureDirectory;

        public int mvwfcf() => currentState.hymswo;

        public wwbkcj avez() => output;

        public wwbkat avfa() => currentState;

        public int mvwfcg() => currentState.hymswr;

        /// <summary>
        /// Passes one data value to the current handler's yvfvms. In mode 2 the value is counted
        /// but dropped. Returns 0 on every path.
        /// </summary>
        public int mvwfce(int    value)
        {
            dataValueCount += 1;
            int mode = mvwfcg();

            if (mode == 2)
            {
                return 0;
            }

            wwbkbb handler = aveu();

            if (handler != null)
            {
                handler.yvfvms(value);
            }

            return 0;
        }

        /// <summary>
        /// Sends the word to the clip buffer together with groupLevel. In mode 2 it is only counted
        /// as reserved. A nonzero clip buffer result is counted as a failure and then reset, so
        /// this returns 0 on every path and a failing word never stops avfi.
        /// </summary>
        public int mvwfcd(wwbkbm word)
        {
            int result = 0;

            controlWordCount += 1;
            if (verbose)
            {
                mvwfcd(output, groupLevel, "Matched \"" + word.wgclsy);
            }

            if (mvwfcg() == 2)
            {
                reservedGroupCount += 1;
                if (verbose)
                {
                    mvwfcd(output, groupLevel, "{\\* Reserved group ignored");
                }
                return result;
            }

            result = clipBuffer.srpnjy(word, groupLevel);
            if (result == 0)
            {
                handledControlWordCount += 1;
            }
            else
            {
                failedControlWordCount += 1;
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Opens a group. It raises the group counters, lets the current handler react through
        /// yvfvmw, pushes the state and sets hymswn on the copy. It then calls yvfvmv on the
        /// handler the copy holds. Returns 0; the handlers' results feed only trace output.
        /// </summary>
        public int mvwfci()
        {
            int result = 0;

            groupCount += 1;
            groupLevel += 1; // Keep track of the group level
            blockLevel += 1; // ... and the block level

            // While content is being skipped (mode 2), each opened group is also counted in
            // pictureLineCount.
            if (mvwfcg() == 2)
            {
                pictureLineCount += 1;
            }

            wwbkbb handler = aveu();
            bool handled = false;

            if (handler != null)
            {
                if (verbose)
                {
                    mvwfcd(output, groupLevel, "Before Parent");
                    mvwfcd(output, groupLevel, "\tObject name = " + handler);
                }

                handled = handler.yvfvmw();

                if (verbose)
                {
                    mvwfcd(output, groupLevel, wwbpcs.dulxbi(301227));
                }
            }

            stateStack.Push(currentState); // Push the old state on the stack
            // Building a new wwbkat from the old state leaves the pushed object as it was.
            currentState = new wwbkat(currentState);
            currentState.hymswn = true;

            handler = aveu();
            if (verbose)
            {
                mvwfcd(output, groupLevel, "After clone");
                if (lastControlWord != null)
                {
                    mvwfcd(output, groupLevel, " for " + lastControlWord.wgclsy);
                }

                mvwfcd(output, groupLevel, string.Format(wwbpcs.dulxbi(301427), groupLevel));
                mvwfcd(output, groupLevel, "\tObject name = " + handler);
            }

            if (handler != null)
            {
                handled = handler.yvfvmv();
            }

            if (verbose)
            {
                mvwfcd(output, groupLevel, string.Format(wwbpcs.dulxbi(301401), handled));
            }

            return result;
        }

        /// <summary>
        /// Entry point with output and the callbacks stored by the constructor: errorCode 0. Any
        /// exception from avfi is swallowed, so malformed input ends the parse quietly, keeping
        /// whatever output was already produced.
        /// </summary>
        public void mvwfcd(Stream    input, wwbkcj   output)
        {
            if (input == null || output == null)
            {
                return;
            }

            Initialize(0, output, input, callbacks, null);

            startTime             = DateTime.Now;
            startTimeStamp        = startTime.Ticks / wwbpct.dulxbi(547);
            avfb("");
            groupLevel            = 0;

            try
            {
                avfi();
            }
            catch
            {
            }

            endTime               = DateTime.Now;
            endTimeStamp          = endTime.Ticks / wwbpct.dulxbi(547);
        }

        /// <summary>
        /// Same as the output entry point, but with clientData and errorCode 3; all three arguments
        /// must be non-null.
        /// </summary>
        public void mvwfcd(wwbjxi   clientData, Stream   input, wwbkcj   output)
        {
            if (input == null || output == null || clientData == null)
            {
                return;
            }

            Initialize(3, output, input, callbacks, clientData);

            startTime             = DateTime.Now;
            startTimeStamp        = startTime.Ticks / wwbpct.dulxbi(547);
            avfb("");
            groupLevel            = 0;

            try
            {
                avfi();
            }
            catch
            {
            }

            endTime               = DateTime.Now;
            endTimeStamp          = endTime.Ticks / wwbpct.dulxbi(547);
        }

        /// <summary>
        /// Entry point seeded from a wwbkaq: errorCode 1 and no callbacks. Parsing starts at
        /// groupLevel 1 with hymswo set to a looked-up value. CopyInfo must follow Initialize,
        /// which replaces info.
        /// </summary>
        public void mvwfcd(Stream    input, wwbkcj   output, wwbkaq    source)
        {
            if (input == null || output == null || source == null)
            {
                return;
            }

            Initialize(1, output, input, null, null);

            startTime             = DateTime.Now;
            startTimeStamp        = startTime.Ticks / wwbpct.dulxbi(547);
            avfb("");
            CopyInfo(source);
            groupLevel            = 1;
            mvwfcf(wwbpct.dulxbi(1246));
            avfi();
            endTime               = DateTime.Now;
            endTimeStamp          = endTime.Ticks / wwbpct.dulxbi(547);
        }

        /// <summary>
        /// avfj is true for errorCode 0, avfh for 1 and avfd for 2; avff is true for 0 or 1.
        /// </summary>
        public bool avfd() => avet() == 2;

        public bool avff()
        {
            return (avfj() ? true : false) || avfh();
        }

        public bool avfh() => avet() == 1;

        public bool avfj() => avet() == 0;

        public bool avfk() => mapToUnicode;

        public bool mvwfcj() => useLocaleCodePage;

        public bool mvwfck() => currentState.hymswn;

        /// <summary>
        /// Always echoes text to the console. If target is a wwbkcj or a wwbjww, it also adds a
        /// wwbkcz built from a fixed prefix, an indent and the text. The indent is a looked-up
        /// character repeated twice per level, so level 3 gives six characters; negative levels
        /// count as 0. A wwbjwx thrown by a wwbjww target is swallowed.
        /// </summary>
        public static void mvwfcd(object    target, int     level, string text)
        {
            Console.Out.WriteLine(text);

            if (target == null)
            {
                return;
            }

            if (level < 0)
            {
                level = 0;
            }

            string indent = new string((char)wwbpct.dulxbi(36), level * 2);

            if (target is wwbkcj)
            {
                ((wwbkcj)target).Add(new wwbkcz("[Callback Failure]" + indent + text));
                return;
            }

            if (target is wwbjww)
            {
                try
                {
                    ((wwbjww)target).Add(new wwbkcz("[Callback Failure]" + indent + text));
                }
                catch (wwbjwx)
                {
                }
            }
        }

        public void mvwfce(wwbjzn    listener) => listeners.Remove(listener);

        /// <summary>
        /// Sets the current state's handler by name; for an unknown name it turns on skip mode
        /// through avfg instead. Returns false either way.
        /// </summary>
        public bool avfb(String    name)
        {
            wwbkbb handler = wwbkbh.gstusq(name);

            if (handler != null)
            {
                currentState.hymswk = handler;
                return false;
            }

            avfg();
            return false;
        }

        /// <summary>
        /// Changes only the current state object, not the states saved on stateStack.
        /// </summary>
        public bool mvwfcd(bool    value)
        {
            currentState.hymswm = value;

            return currentState.hymswm;
        }

        public void avfl(bool    value) => mapToUnicode = value;

        public void avfc(string    directory) => pictureDirectory = directory;

        public void mvwfcd(string    directory, bool mapChars)
        {
            pictureDirectory = directory;
            avfl(mapChars);
        }

        public void mvwfce(bool    value) => useLocaleCodePage = value;

        public bool avfm(bool    value)
        {
            currentState.hymswn = value;

            return currentState.hymswn;
        }

        public int mvwfcf(int   value)
        {
            currentState.hymswo = value;

            return currentState.hymswo;
        }

        /// <summary>
        /// Switches the current state to mode 1 and records how many bytes follow.
        /// </summary>
        public void mvwfcd(long    quantity)
        {
            mvwfcg(1);
            binaryQuantity = quantity;
        }

        public int mvwfcg(int    mode)
        {
            currentState.hymswr = mode;

            return currentState.hymswr;
        }

        /// <summary>
        /// Switches to mode 3 and records the hex quantity; this overload and the long one behave
        /// the same.
        /// </summary>
        public void aves(int    quantity)
        {
            mvwfcg(3);
            hexQuantity = quantity;
        }

        public void mvwfce(long    quantity)
        {
            mvwfcg(3);
            hexQuantity = quantity;
        }

        public void avfe() => mvwfcg(0);

        /// <summary>
        /// Enters mode 2, in which mvwfcd(wwbkbm) and mvwfce(int) drop their input, and records the
        /// groupLevel at which skipping began.
        /// </summary>
        public void avfg()
        {
            mvwfcg(2);
            dataBlockLevel = groupLevel;
        }

        /// <summary>
        /// Main read loop, starting in mode 0. The final yvfvmr call is made only when the stream
        /// runs out. Any early return skips it.
        /// </summary>
        public void avfi()
        {
            int c = 0;
            wwbkbb handler;

            mvwfcg(0);

            while ((c = stream.ReadByte()) != -1)
            {
                bytesRead += 1;

                // In mode 3 each byte goes straight to mvwfcd; a nonzero result keeps reading and
                // zero ends the parse.
                if (mvwfcg() == 3)
                {
                    if (this.mvwfcd(c) != 0)
                    {
                        continue;
                    }

                    return;
                }

                // Bytes at or below a looked-up threshold are skipped if they equal either of two
                // looked-up codes; other low bytes fall through to data handling.
                if (c <= wwbpct.dulxbi(79))
                {
                    if (c == wwbpct.dulxbi(dbtmjw) || c == wwbpct.dulxbi(79))
                    {
                        continue;
                    }
                }
                else if (c == wwbpct.dulxbi(139))
                {
                    // The rest of the control word is parsed here; 0 continues the loop, and any
                    // other result, such as the end-of-input code, ends it.
                    if (ReadControlWord(stream) == 0)
                    {
                        continue;
                    }

                    return;
                }
                else if (c == wwbpct.dulxbi(70))
                {
                    // The group-open and group-close bytes go to mvwfci and mvwfch without further
                    // data handling.
                    mvwfci();
                    continue;
                }
                else if (c == wwbpct.dulxbi(72))
                {
                    mvwfch();
                    continue;
                }

                // Data bytes outside any group (groupLevel 0) are ignored.
                if (groupLevel != 0)
                {
                    // In the looked-up mode, this byte and the next are parsed as a two-digit hex
                    // number: 4 and 1 give 0x41 = 65. The mode then returns to 0 after one pair.
                    // End of input or a non-hex pair ends the parse.
                    if (mvwfcg() == wwbpct.dulxbi(13))
                    {
                        StringBuilder digits = new StringBuilder();

                        digits.Append((char)c);

                        if ((c = stream.ReadByte()) == -1)
                        {
                            return;
                        }

                        bytesRead += 1;
                        digits.Append((char)c);

                        try
                        {
                            c = int.Parse(digits.ToString(), NumberStyles.HexNumber);
                        }
                        catch
                        {
                            return;
                        }

                        mvwfcg(0);
                    }

                    // A result of 0 ends the parse, so the data path must return nonzero for
                    // reading to continue.
                    if (this.mvwfcd(c) == 0)
                    {
                        return;
                    }
                }
            }

            // Reached only when the stream is exhausted; the handler of the current, possibly
            // nested, state gets a final yvfvmr call.
            handler = aveu();

            if (handler != null)
            {
                handler.yvfvmr();
            }
        }
    }
}
