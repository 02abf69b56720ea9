/*
 * Writes one image object to a stream as byte sequences in a fixed order: header tokens, the
 * object id, the ImageSettings block, tokens picked by the variant, a set of keyed entries, an
 * optional label, and finally the body emitted by csgwfb.eqomsp. Callers fill entries with Add and
 * may call SetLabel and SetVariant before calling ynpbao. ynpbao first completes the entry table.
 * It then copies flags from that table into the shared ImageSettings instance and only after that
 * has the settings write themselves. Because ynpbao changes both entries and settings, a later
 * call sees what an earlier one left behind.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ImageObject : ofoskf
    {
        /// <summary>
        /// Of the Code constants, only Code13 is read in this file, as the argument that yields the
        /// single byte written near the end of ynpbao.
        /// </summary>
        public const int Code19 = 19;
        public const int Code14 = 14;
        public const int Code13 = 13;
        public const int Code17 = 17;
        public const int Code22 = 22;
        public const int Code16 = 16;
        public const int Code4 = 4;
        public const int Code23 = 23;
        public const int Code3 = 3;
        public const int Code0 = 0;
        public const int Code9 = 9;
        public const int Code15 = 15;
        public const int Code20 = 20;
        public const int Code10 = 10;
        public const int Code7 = 7;
        public const int Code75 = 75;
        public const int Code1 = 1;
        public const int Code2 = 2;
        public const int Code18 = 18;
        public const int Code12 = 12;
        public const int Code8 = 8;
        public const int Code5 = 5;
        public const int Code6 = 6;
        /// <summary>
        /// The Variant values 0 through 10 match the explicit cases of the switch in ynpbao; any
        /// other value takes the default case.
        /// </summary>
        public const int Variant2 = 2;
        public const int Variant5 = 5;
        public const int Variant3 = 3;
        public const int Variant0 = 0;
        public const int Variant4 = 4;
        public const int Variant10 = 10;
        public const int Variant6 = 6;
        public const int Variant9 = 9;
        public const int Variant7 = 7;
        public const int Variant8 = 8;
        public const int Variant1 = 1;

        /// <summary>
        /// This instance is mutated during ynpbao through SetFirstFlag and SetSecondFlag, so the
        /// same ImageSettings passed to two ImageObjects shares those flags between them.
        /// </summary>
        private readonly ImageSettings settings;
        /// <summary>
        /// Keyed by each entry's jpjclv() value, so storing another entry under an existing key
        /// replaces the earlier one. A Hashtable does not enumerate in insertion order, so the
        /// order in which entries are written does not follow the order of Add calls.
        /// </summary>
        private readonly Hashtable entries;
        /// <summary>
        /// Reassigned from csgwfb.avik() at the start of every ynpbao call, so it holds the value
        /// from the latest write.
        /// </summary>
        private int objectId;
        /// <summary>
        /// Written out as a long-valued entry by ynpbao.
        /// </summary>
        private readonly int dataSize;
        
        /// <summary>
        /// Left unset it is 0, which writes the same token as the default case.
        /// </summary>
        private int variant;

        /// <summary>
        /// An empty label suppresses the whole label block in ynpbao. A null label would make the
        /// Equals call there throw, so SetLabel must not receive null.
        /// </summary>
        private string label = string.Empty;

        /// <summary>
        /// The size is kept as given and is only written during ynpbao; no range is checked here.
        /// </summary>
        public ImageObject(int size, ImageSettings imageSettings)
        {
            dataSize = size;
            settings = imageSettings;
            entries = new Hashtable();
        }

        /// <summary>
        /// The entry is first bound to csgwfb through ynpban and then stored under its own key,
        /// replacing any entry already stored there.
        /// </summary>
        public void Add(ofosmq entry)
        {
            entry.ynpban(csgwfb);
            entries[entry.jpjclv()] = entry;
        }

        public void SetLabel(string value)
        {
            label = value;
        }

        public void SetVariant(int value)
        {
            variant = value;
        }

        /// <summary>
        /// Writes the complete object. The order of steps matters: entries are added and flags are
        /// pushed into settings before settings.ynpbao runs, because that call writes the flags it
        /// was just given.
        /// </summary>
        public override void ynpbao(Stream stream)
        {
            // The id comes from csgwfb on every call and is kept in objectId so the same value is
            // written below.
            int functionFlags = csgwfb.avik();
            objectId = functionFlags;
            // Always stored under this key, which overwrites any entry a caller added with the
            // same key.
            entries
                [
                    ofoxdf
                        .ryfcoj(
                            279533)]
                = new ofosmq(
                    ofoxdf
                        .ryfcoj(
                            279533),
                    (long)dataSize);
            // When the settings carry the final flag, a matching boolean entry is added so the
            // entry list reflects it.
            if(
                settings.HasFinalFlag())
            {
                entries[
                        ofoxdf
                            .ryfcoj(
                                279523)]
                    = new ofosmq(
                        ofoxdf
                            .ryfcoj(
                                279523),
                        ofoxdg.ryfcoj(1) != 0);
            }
            // The inherited csgwfd condition adds a further boolean entry under its own key.
            if(
                csgwfd)
            {
                entries
                    [
                        ofoxdf
                            .ryfcoj(
                                279539)]
                    = new ofosmq(
                        ofoxdf
                            .ryfcoj(
                                279539),
                        ofoxdg.ryfcoj(1) != 0);
            }

            // The presence of these two keys, whether they came from Add or from the steps above,
            // is what turns the first and second flags on in settings. Absence leaves the flags as
            // they were, so a flag that is already set is not cleared.
            if (entries.ContainsKey(ofoxdf.ryfcoj(
                    279493)))
            {
                settings.SetFirstFlag(ofoxdg.ryfcoj(1) != 0);
            }

            if (entries.ContainsKey(ofoxdf.ryfcoj(
                    279488)))
            {
                settings.SetSecondFlag(ofoxdg.ryfcoj(1) != 0);
            }

            // Opening sequence: the jnepyf bytes, two fixed tokens, then the id converted by
            // evbhmf.
            stream.Write(ofoskg.jnepyf,
                       ofoxdg.ryfcoj(0),
                       ofoskg.jnepyf.Length);

            stream.Write(
                ofoshn
                    .avdh(ofoxdf
                              .ryfcoj(279515)),
                ofoxdg
                    .ryfcoj(0),
                ofoshn
                    .avdh(ofoxdf
                              .ryfcoj(279515))
                    .Length);
            stream.Write(
                ofoshn
                    .avdh(ofoxdf
                              .ryfcoj(279510)),
                ofoxdg
                    .ryfcoj(0),
                ofoshn
                    .avdh(ofoxdf
                              .ryfcoj(279510))
                    .Length);
            stream.Write(this.evbhmf(objectId), ofoxdg.ryfcoj(0), this.evbhmf(objectId).Length);

            // Settings write their own fields here, after the flag updates above, so those flags
            // appear in this output.
            settings.ynpbao(stream);

            // Cases 2 to 5 write the 279358 token and cases 6 to 9 write the 279314 token. Each
            // group then appends one of four suffixes in the same order: 279350, 279309, 279300,
            // 279323. For example, variant 7 writes 279314 followed by 279309.
            switch(variant)
            {
                // Case 0 and the default case write the same single token.
                case 0:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279342)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279342))
                            .Length);
                    break;
                case 1:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279334)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279334))
                            .Length);
                    break;
                case 2:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279350)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279350))
                            .Length);
                    break;
                case 3:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279309)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279309))
                            .Length);
                    break;
                case 4:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279300)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279300))
                            .Length);
                    break;
                case 5:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279358))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279323)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279323))
                            .Length);
                    break;
                case 6:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279350)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279350))
                            .Length);
                    break;
                case 7:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279309)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279309))
                            .Length);
                    break;
                case 8:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279300)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279300))
                            .Length);
                    break;
                case 9:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279314))
                            .Length);
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279323)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279323))
                            .Length);
                    break;
                // Like cases 0 and 1, case 10 writes a single token of its own.
                case 10:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279402)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279402))
                            .Length);
                    break;
                default:
                    stream.Write(
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279342)),
                        ofoxdg
                            .ryfcoj(0),
                        ofoshn
                            .avdh(ofoxdf
                                      .ryfcoj(279342))
                            .Length);
                    break;
            } // switch

            // The inherited csgwfc condition adds one more token after the variant tokens.
            if (csgwfc)
            {
                stream.Write(
                    ofoshn
                        .avdh(ofoxdf
                                  .ryfcoj(279394)),
                    ofoxdg
                        .ryfcoj(0),
                    ofoshn
                        .avdh(ofoxdf
                                  .ryfcoj(279394))
                        .Length);
            }

            // The value is cast to byte, so only its low eight bits are written.
            if (csgwfb.avih().fymdve())
            {
                stream.WriteByte(
                        (byte)
                            ofoxdg.ryfcoj(
                                Code13));
            }

            // The entries section begins with a separator and a fixed token, and then each entry
            // serializes itself in Hashtable enumeration order.
            stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);

            // Write dictionary entries
            stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279416)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279416)).Length);
            foreach (ofosmq entry in entries.Values)
            {
                entry.ynpbao(stream);
            }

            // The label is wrapped between the jnepye bytes and a closing token plus jnepyc. When
            // label is empty, nothing of this block is written.
            if (!label.Equals(string.Empty))
            {
                stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
                stream.Write(ofoskg.jnepye, ofoxdg.ryfcoj(0), ofoskg.jnepye.Length);
                stream.Write(
                    ofoshn.avdh(label),
                    ofoxdg.ryfcoj(0),
                    ofoshn.avdh(label).Length);
                stream.Write(
                    ofoshn
                        .avdh(ofoxdf
                                  .ryfcoj(279373)),
                    ofoxdg
                        .ryfcoj(0),
                    ofoshn
                        .avdh(ofoxdf
                                  .ryfcoj(279373))
                        .Length);
                stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            }

            // The jnepyc bytes are written both before and after the body that csgwfb.eqomsp
            // writes, so the body sits between the two.
            stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);

            csgwfb.eqomsp(stream);
        
            stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
        }
    }
}
