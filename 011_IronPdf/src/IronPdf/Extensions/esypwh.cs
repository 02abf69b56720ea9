/*
 * Serializes a list of esypsv field records into a compact binary form through an esypye writer,
 * and keeps the results in byte-array properties. fktnog drives the work. Each field goes to
 * WriteField, which either hands a field that passes IsBasicField to fktnok and ends the loop, or
 * writes the full layout: header, signature, parsed entries, named texts, files, entries, strings,
 * details and interior data. Many records share one pattern: a leading bwkxqi value, a flag word
 * built by ToFlags, then one payload for each mask that tests set. After the fields, the uhovbl
 * extra data is appended, and a non-empty uhovbm prefix is placed in front of the output and
 * passed with it to esypxj.jaedvr.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    internal sealed partial class esypwh
    {
        /// <summary>
        /// Snapshot of the stream that fktnog takes before the extra data is written, exposed
        /// through uhovbj.
        /// </summary>
        private byte[] fieldData;

        public byte[] uhovbj
        {
            get { 
                return this.fieldData;
            }
        }

        /// <summary>
        /// Final result of fktnog, including the prefix bytes when uhovbm is non-empty. It is
        /// replaced only by calls that receive at least one field.
        /// </summary>
        private byte[] outputData;

        public byte[] uhovbk
        {
            get { 
                return this.outputData;
            }
        }

        /// <summary>
        /// Bytes that fktnog writes through bwkxqq after the field records. Null is allowed, and
        /// GetExtraData substitutes a new array for it.
        /// </summary>
        private byte[] extraData;

        public byte[] uhovbl
        {
            get { 
                return this.extraData;
            }
            
            set {
                this.extraData = value;
            }
        }

        /// <summary>
        /// Bytes that fktnog places in front of the output when non-empty. They are also passed to
        /// esypxj.jaedvr together with the combined buffer.
        /// </summary>
        private byte[] prefixData;

        public byte[] uhovbm
        {
            get { 
                return this.prefixData;
            }
            
            set {
                this.prefixData = value;
            }
        }

        /// <summary>
        /// Optional object whose xmtwdb text, plus its serialized bytes when it is an esypsw, forms
        /// the last record of each full field. IsBasicField also requires it to be an esypry.
        /// </summary>
        private esyptm interior;

        public esyptm uhovbn
        {
            get { 
                return this.interior;
            }
            
            set {
                this.interior = value;
            }
        }

        /// <summary>
        /// Gives uhovbj, uhovbk and uhovbm arrays sized by esyylg.vnctql(0), so they are non-null
        /// before fktnog runs. uhovbl stays null until a caller sets it.
        /// </summary>
        public esypwh()
        {
            this.fieldData = new byte[esyylg.vnctql(0)];
            this.outputData = new byte[esyylg.vnctql(0)];
            this.uhovbm = new byte[esyylg.vnctql(0)];
        }

        /// <summary>
        /// Serializes the fields in list order into a fresh MemoryStream and stores the results in
        /// fieldData and outputData. An empty list returns at once and leaves both properties as
        /// they were. The list itself must be non-null, since Count is read first.
        /// </summary>
        internal void fktnog(IList<esypsv> bgm)
        {
            if (bgm.Count == 0)
            {
                return;
            }
            
            MemoryStream stream = new MemoryStream();
            byte[] output;
            
            using (esypye writer = new esypye(stream))
            {
                // Tracks whether the loop ended on a basic field, because that case skips the
                // closing value written below.
                bool lastWasBasic = false;
                foreach (esypsv field in bgm)
                {
                    // A basic field is written by fktnok and ends the loop, so any fields after it
                    // in the list are not written at all.
                    lastWasBasic = this.WriteField(writer, field);
                    if (lastWasBasic)
                    {
                        break;
                    }
                }
                
                if (!lastWasBasic)
                {
                    // Closing value written only when every field in the list took the full
                    // layout.
                    writer.bwkxqi(esyylg.vnctql(0), esyylg.vnctql(1));
                }
                
                writer.bwkxqg();
                // Extra data is fetched before the snapshot but written only after it, so
                // fieldData holds the stream contents from before bwkxqq adds those bytes.
                byte[] extra = this.GetExtraData();
                this.fieldData = stream.ToArray();
                writer.bwkxqq(extra);
            }
            
            // MemoryStream.ToArray still returns the contents even if disposing the writer closed
            // the stream, so this copy also includes the extra data.
            output = stream.ToArray();
            if (this.uhovbm.Length != 0)
            {
                // The prefix comes first and the output follows it. For example, a 4-byte prefix
                // and a 10-byte output give a 14-byte buffer with the output starting at index 4.
                byte[] combined = new byte[(this.uhovbm.Length + output.Length)];
                Array.Copy(output, esyylg.vnctql(0), combined, this.uhovbm.Length, output.Length);
                Array.Copy(this.uhovbm, combined, this.uhovbm.Length);
                // jaedvr receives the combined buffer, the prefix, and the offset and length of
                // the output part. The combined buffer is stored after this call.
                esypxj.jaedvr(combined, this.uhovbm, this.uhovbm.Length, output.Length);
                output = combined;
            }
            
            this.outputData = output;
        }

        /// <summary>
        /// Decides whether a field may take the short fktnok form. The field must have no qyrcui or
        /// qyrcuk value, no qyrcul signature, no populated qyrcun, qyrcuo, qyrcuq or qyrcup list,
        /// and a limited qyrcur list. A null list passes the same way as an empty one.
        /// </summary>
        private bool IsBasicField(esypsv field)
        {
            if (field.qyrcui.HasValue)
            {
                return false;
            }
            
            if (field.qyrcuk.HasValue)
            {
                return false;
            }
            
            if ((field.qyrcul != null))
            {
                return false;
            }
            
            if ((field.qyrcun != null) && (field.qyrcun.Count > esyylg.vnctql(0)))
            {
                return false;
            }
            
            if ((field.qyrcuo != null) && (field.qyrcuo.Count > esyylg.vnctql(0)))
            {
                return false;
            }
            
            if ((field.qyrcuq != null) && (field.qyrcuq.Count > esyylg.vnctql(0)))
            {
                return false;
            }
            
            if ((field.qyrcup != null) && (field.qyrcup.Count > esyylg.vnctql(0)))
            {
                return false;
            }
            
            // A qyrcur list longer than the esyylg.vnctql(2) bound rules the field out. A list
            // exactly at the bound passes only if every entry is an esypvw with none of jjogqo,
            // jjogqn, sovhyk or jjogqq set. Shorter lists are not inspected.
            if ((field.qyrcur != null))
            {
                if ((field.qyrcur.Count > esyylg.vnctql(2)))
                {
                    return false;
                }
                
                if ((field.qyrcur.Count == esyylg.vnctql(2)))
                {
                    foreach (esypvr entry in field.qyrcur)
                    {
                        esypvw textEntry = entry as esypvw;
                        if ((textEntry == null))
                        {
                            return false;
                        }
                        
                        if (textEntry.jjogqo.HasValue || textEntry.jjogqn.HasValue || textEntry.sovhyk.HasValue || textEntry.jjogqq.HasValue)
                        {
                            return false;
                        }
                    }
                }
            }
            
            // A null id is accepted, but a non-null id must parse with int.TryParse. An empty
            // string fails that parse and rules the field out.
            string fieldId = field.qyrcug;
            if ((fieldId != null))
            {
                int parsedId;
                if (!int.TryParse(fieldId, out parsedId))
                {
                    return false;
                }
            }
            
            // Without a qyrcuj date, the result depends only on uhovbn being an esypry. A null
            // uhovbn gives false, because the is test fails on null.
            if (!field.qyrcuj.HasValue)
            {
                return (this.uhovbn is esypry);
            }
            
            // With a date present, its Year must pass both esyylg bounds before the same esypry
            // test applies.
            DateTime date = field.qyrcuj.Value;
            if ((date.Year < esyylg.vnctql(1664)))
            {
                return false;
            }
            
            if ((date.Year > esyylg.vnctql(1663)))
            {
                return false;
            }
            
            return (this.uhovbn is esypry);
        }

        /// <summary>
        /// Returns uhovbl, or a new array sized by esyylg.vnctql(0) when uhovbl is null, so bwkxqq
        /// never receives null from this path.
        /// </summary>
        private byte[] GetExtraData()
        {
            byte[] data = this.uhovbl;
            if ((data != null))
            {
                return data;
            }
            
            return new byte[esyylg.vnctql(0)];
        }

        /// <summary>
        /// Returns true only for a basic field, which is the signal fktnog uses to stop its loop.
        /// </summary>
        private bool WriteField(esypye writer, esypsv field)
        {
            bool isBasic = this.IsBasicField(field);
            if (isBasic)
            {
                fktnok(writer, field);
                return isBasic;
            }
            
            this.WriteFullField(writer, field);
            return isBasic;
        }

        /// <summary>
        /// Writes the record groups in a fixed order, and a reader must expect them in the same
        /// sequence. Any group may write nothing when its source data is null or empty.
        /// </summary>
        private void WriteFullField(esypye writer, esypsv field)
        {
            // A field with a qyrcuk value takes the extended header, which carries that value as
            // an extra payload.
            if (this.HasExtraDate(field))
            {
                WriteHeaderWithExtraDate(writer, field);
            }
            else
            {
                WriteHeader(writer, field);
            }
            
            WriteSignature(writer, field);
            WriteParsedEntries(writer, field);
            WriteNamedTexts(writer, field);
            WriteFiles(writer, field);
            this.WriteEntries(writer, field);
            WriteStrings(writer, field);
            WriteDetails(writer, field);
            this.WriteInterior(writer, field);
        }

        private bool HasExtraDate(esypsv field)
        {
            return field.qyrcuk.HasValue;
        }

        /// <summary>
        /// Writes the interior record when uhovbn is set: a leading value and the xmtwdb text,
        /// then, only for an esypsw, its BinaryWriter output as a byte array after a bwkxqg call.
        /// </summary>
        private void WriteInterior(esypye writer, esypsv field)
        {
            esyptm interiorProperties = this.uhovbn;
            if ((interiorProperties == null))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(73), esyylg.vnctql(1));
            writer.bwkxqo(interiorProperties.xmtwdb);
            
            esypsw serializable = interiorProperties as esypsw;
            if ((serializable == null))
            {
                return;
            }
            
            // The BinaryWriter is disposed before ToArray. MemoryStream still allows ToArray after
            // close, so every byte the writer flushed is included.
            MemoryStream byteStream = new MemoryStream();
            using (BinaryWriter binaryWriter = new BinaryWriter(byteStream))
            {
                serializable.yrecip(binaryWriter);
            }
            
            writer.bwkxqg();
            writer.bwkxqq(byteStream.ToArray());
        }

        /// <summary>
        /// A null qyrcur writes nothing. Otherwise each entry is written in list order.
        /// </summary>
        private void WriteEntries(esypye writer, esypsv field)
        {
            if ((field.qyrcur == null))
            {
                return;
            }
            
            foreach (esypvr entry in field.qyrcur)
            {
                this.WriteEntry(writer, entry);
            }
        }

        /// <summary>
        /// Dispatches on the entry's runtime type, testing esypvw, esypvv, esypvu, esypvx and
        /// esypvt in that order. Each known type builds flags and returns without writing anything
        /// when ToFlags gives zero. Otherwise it writes two leading bwkxqi values, the flag word,
        /// and the payloads whose masks are set. Any other type falls through to the generic layout
        /// at the end.
        /// </summary>
        private void WriteEntry(esypye writer, esypvr entry)
        {
            esypvw textEntry = entry as esypvw;
            if ((textEntry != null))
            {
                bool[] flags = new bool[esyylg.vnctql(33)];
                flags[esyylg.vnctql(0)] = this.HasCommonData(textEntry);
                flags[esyylg.vnctql(2)] = textEntry.jjogqm.HasValue;
                flags[esyylg.vnctql(4)] = textEntry.jjogqo.HasValue;
                flags[esyylg.vnctql(5)] = textEntry.jjogqn.HasValue;
                flags[esyylg.vnctql(1)] = textEntry.jjogqq.HasValue;
                flags[esyylg.vnctql(3)] = (string.IsNullOrEmpty(textEntry.jjogqr) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                // An entry with no flagged data leaves no trace in the output, not even its
                // leading type value.
                if ((flagValue == 0))
                {
                    return;
                }
                
                writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
                writer.bwkxqi(esyylg.vnctql(1), esyylg.vnctql(5));
                writer.bwkxqi(flagValue, esyylg.vnctql(33));
                // Payloads follow the order of the mask tests below, not the order in which the
                // flags were assigned, so a reader must test the same masks in this sequence.
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    this.WriteCommonData(writer, textEntry);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqp((uint)textEntry.jjogqm.Value);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqp((uint)textEntry.jjogqo.Value);
                }
                
                if (((flagValue & esyylg.vnctql(7)) != 0))
                {
                    writer.bwkxqp((uint)textEntry.jjogqn.Value);
                }
                
                if (((flagValue & esyylg.vnctql(36)) != 0))
                {
                    // The jjogqq date is stored as its Ticks count through bwkxqn.
                    writer.bwkxqn(textEntry.jjogqq.Value.Ticks);
                }
                
                if (((flagValue & esyylg.vnctql(37)) != 0))
                {
                    writer.bwkxqo(textEntry.jjogqr);
                }
                
                return;
            }
            
            if ((entry is esypvv))
            {
                esypvv optionsEntry = (esypvv)entry;
                bool[] flags = new bool[esyylg.vnctql(5)];
                flags[esyylg.vnctql(0)] = this.HasCommonData(optionsEntry);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(optionsEntry.pcpcby) ? 1 : 0) == esyylg.vnctql(0);
                // The pcpcbz flag comes from esypxj.jaedvt on the same array that is later written
                // with bwkxqq.
                flags[esyylg.vnctql(4)] = (esypxj.jaedvt(optionsEntry.pcpcbz) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                if ((flagValue == 0))
                {
                    return;
                }
                
                writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
                writer.bwkxqi(esyylg.vnctql(5), esyylg.vnctql(5));
                writer.bwkxqi(flagValue, esyylg.vnctql(5));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    this.WriteCommonData(writer, optionsEntry);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqo(optionsEntry.pcpcby);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqq(optionsEntry.pcpcbz);
                }
                
                return;
            }
            
            if ((entry is esypvu))
            {
                esypvu listEntry = (esypvu)entry;
                bool[] flags = new bool[esyylg.vnctql(5)];
                flags[esyylg.vnctql(0)] = this.HasCommonData(listEntry);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(listEntry.fxspjq) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(listEntry.fxspjr) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                if ((flagValue == 0))
                {
                    return;
                }
                
                writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
                writer.bwkxqi(esyylg.vnctql(4), esyylg.vnctql(5));
                writer.bwkxqi(flagValue, esyylg.vnctql(5));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    this.WriteCommonData(writer, listEntry);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqo(listEntry.fxspjq);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqo(listEntry.fxspjr);
                }
                
                return;
            }
            
            if ((entry is esypvx))
            {
                esypvx radioEntry = (esypvx)entry;
                // Whether uyhpsk is non-empty also selects the second leading value and the
                // argument used to write the flag word, so the record's shape differs between the
                // two cases.
                bool hasValue = (string.IsNullOrEmpty(radioEntry.uyhpsk) ? 1 : 0) == esyylg.vnctql(0);
                string groupName = radioEntry.uyhpsj;
                bool[] flags = new bool[esyylg.vnctql(1)];
                flags[esyylg.vnctql(0)] = this.HasCommonData(radioEntry);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(groupName) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(4)] = radioEntry.uyhpsl.HasValue;
                flags[esyylg.vnctql(5)] = hasValue;
                int flagValue = ToFlags(flags);
                if ((flagValue == 0))
                {
                    return;
                }
                
                writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
                writer.bwkxqi(hasValue ? esyylg.vnctql(33) : esyylg.vnctql(3), esyylg.vnctql(5));
                writer.bwkxqi(flagValue, hasValue ? esyylg.vnctql(1) : esyylg.vnctql(5));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    this.WriteCommonData(writer, radioEntry);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    // Only the result of a case-insensitive ordinal comparison between groupName
                    // and a string from esyqgv.jnswvf is written, as a boolean. The group name
                    // text itself is not stored.
                    writer.bwkxqh(string.Equals(esyqgv.jnswvf(esyylf.vnctqi(111393), esyylg.vnctql(1665)), groupName, StringComparison.OrdinalIgnoreCase));
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    // uyhpsl is written as a boolean through bwkxqh.
                    writer.bwkxqh(radioEntry.uyhpsl.Value);
                }
                
                if (((flagValue & esyylg.vnctql(7)) != 0))
                {
                    writer.bwkxqo(radioEntry.uyhpsk);
                }
                
                return;
            }
            
            if ((entry is esypvt))
            {
                esypvt signatureEntry = (esypvt)entry;
                bool[] flags = new bool[esyylg.vnctql(5)];
                flags[esyylg.vnctql(0)] = this.HasCommonData(signatureEntry);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(signatureEntry.btabii) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(signatureEntry.btabij) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                if ((flagValue == 0))
                {
                    return;
                }
                
                writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
                writer.bwkxqi(esyylg.vnctql(2), esyylg.vnctql(5));
                writer.bwkxqi(flagValue, esyylg.vnctql(5));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    this.WriteCommonData(writer, signatureEntry);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqo(signatureEntry.btabii);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqo(signatureEntry.btabij);
                }
                
                return;
            }
            
            // Fallback for all other entry types. The leading values and the entry Name are always
            // written, and only an esypsw adds serialized bytes.
            writer.bwkxqi(esyylg.vnctql(7), esyylg.vnctql(1));
            writer.bwkxqi(esyylg.vnctql(34), esyylg.vnctql(5));
            writer.bwkxqo(entry.Name);
            if (!(entry is esypsw))
            {
                return;
            }
            
            esypsw serializable = (esypsw)entry;
            MemoryStream byteStream = new MemoryStream();
            using (BinaryWriter binaryWriter = new BinaryWriter(byteStream))
            {
                serializable.yrecip(binaryWriter);
            }
            
            byte[] serialized = byteStream.ToArray();
            // The length is written even when it is zero, and the bytes follow only for a
            // non-empty result, so a reader gets the count before deciding whether to read more.
            writer.bwkxqm(serialized.Length);
            if ((serialized.Length == 0))
            {
                return;
            }
            
            writer.bwkxqg();
            writer.bwkxqk(serialized);
        }

        /// <summary>
        /// Writes one record per file in qyrcup, with no zero-flag early exit. The leading value,
        /// the Name and the flag word are written even when no optional payload is present.
        /// </summary>
        private static void WriteFiles(esypye writer, esypsv field)
        {
            if ((field.qyrcup == null))
            {
                return;
            }
            
            foreach (esypsm file in field.qyrcup)
            {
                // Flags are assigned for a non-empty sovhyj, a present sovhyk, a non-empty btxlce,
                // and non-null, non-empty btxlch and btxlcg arrays.
                bool[] flags = new bool[esyylg.vnctql(3)];
                flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(file.sovhyj) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(2)] = file.sovhyk.HasValue;
                flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(file.btxlce) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(5)] = (file.btxlch != null) && (file.btxlch.Length > esyylg.vnctql(0));
                flags[esyylg.vnctql(1)] = (file.btxlcg != null) && (file.btxlcg.Length > esyylg.vnctql(0));
                int flagValue = ToFlags(flags);
                
                writer.bwkxqi(esyylg.vnctql(34), esyylg.vnctql(1));
                writer.bwkxqo(file.Name);
                writer.bwkxqi(flagValue, esyylg.vnctql(3));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    writer.bwkxqo(file.sovhyj);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    // sovhyk is written through bwkxqs, the same call the headers use for their
                    // date-like values.
                    writer.bwkxqs(file.sovhyk.Value);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqo(file.btxlce);
                }
                
                if (((flagValue & esyylg.vnctql(7)) != 0))
                {
                    writer.bwkxqq(file.btxlch);
                }
                
                if (((flagValue & esyylg.vnctql(36)) != 0))
                {
                    writer.bwkxqq(file.btxlcg);
                }
            }
        }

        /// <summary>
        /// Writes one record per qyrcuq item. The flag word and the optional sovhyj and Name
        /// strings come before the text, which is always written as UTF-8 bytes.
        /// Encoding.UTF8.GetBytes throws ArgumentNullException on a null string, so cafbrl must be
        /// set.
        /// </summary>
        private static void WriteNamedTexts(esypye writer, esypsv field)
        {
            if ((field.qyrcuq == null))
            {
                return;
            }
            
            foreach (esypsn namedText in field.qyrcuq)
            {
                bool[] flags = new bool[esyylg.vnctql(4)];
                flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(namedText.sovhyj) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(namedText.Name) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                
                writer.bwkxqi(esyylg.vnctql(33), esyylg.vnctql(1));
                writer.bwkxqi(flagValue, esyylg.vnctql(4));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    writer.bwkxqo(namedText.sovhyj);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqo(namedText.Name);
                }
                
                byte[] textData = Encoding.UTF8.GetBytes(namedText.cafbrl);
                writer.bwkxqq(textData);
            }
        }

        /// <summary>
        /// Each string in qyrcuo becomes a leading value followed by the text, with no flag word.
        /// </summary>
        private static void WriteStrings(esypye writer, esypsv field)
        {
            if ((field.qyrcuo == null))
            {
                return;
            }
            
            foreach (string text in field.qyrcuo)
            {
                writer.bwkxqi(esyylg.vnctql(3), esyylg.vnctql(1));
                writer.bwkxqo(text);
            }
        }

        /// <summary>
        /// Parses each qyrcun string with esypxa.eowcnf. gdbosp is always written, and gdbosr,
        /// gdbosq and gdboss follow only when non-empty.
        /// </summary>
        private static void WriteParsedEntries(esypye writer, esypsv field)
        {
            if ((field.qyrcun == null))
            {
                return;
            }
            
            foreach (string text in field.qyrcun)
            {
                esypxa parsed = esypxa.eowcnf(text);
                bool[] flags = new bool[esyylg.vnctql(5)];
                flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(parsed.gdbosr) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(parsed.gdbosq) ? 1 : 0) == esyylg.vnctql(0);
                flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(parsed.gdboss) ? 1 : 0) == esyylg.vnctql(0);
                int flagValue = ToFlags(flags);
                
                writer.bwkxqi(esyylg.vnctql(72), esyylg.vnctql(1));
                writer.bwkxqo(parsed.gdbosp);
                writer.bwkxqi(flagValue, esyylg.vnctql(5));
                if (((flagValue & esyylg.vnctql(2)) != 0))
                {
                    writer.bwkxqo(parsed.gdbosr);
                }
                
                if (((flagValue & esyylg.vnctql(4)) != 0))
                {
                    writer.bwkxqo(parsed.gdbosq);
                }
                
                if (((flagValue & esyylg.vnctql(1)) != 0))
                {
                    writer.bwkxqo(parsed.gdboss);
                }
            }
        }

        /// <summary>
        /// Writes the qyrcum details as one record of up to six strings. It writes nothing when
        /// qyrcum is null or no flag is set.
        /// </summary>
        private static void WriteDetails(esypye writer, esypsv field)
        {
            if ((field.qyrcum == null))
            {
                return;
            }
            
            esypuc details = field.qyrcum;
            bool[] flags = new bool[esyylg.vnctql(33)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(details.fglwdr) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(details.Name) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(details.fglwds) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(5)] = (string.IsNullOrEmpty(details.fglwdt) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(1)] = (string.IsNullOrEmpty(details.fglwdu) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(3)] = (string.IsNullOrEmpty(details.fglwdv) ? 1 : 0) == esyylg.vnctql(0);
            int flagValue = ToFlags(flags);
            if ((flagValue == 0))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(1), esyylg.vnctql(1));
            writer.bwkxqi(flagValue, esyylg.vnctql(33));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(details.fglwdr);
            }
            
            if (((flagValue & esyylg.vnctql(4)) != 0))
            {
                writer.bwkxqo(details.Name);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqo(details.fglwds);
            }
            
            if (((flagValue & esyylg.vnctql(7)) != 0))
            {
                writer.bwkxqo(details.fglwdt);
            }
            
            if (((flagValue & esyylg.vnctql(36)) != 0))
            {
                writer.bwkxqo(details.fglwdu);
            }
            
            if (((flagValue & esyylg.vnctql(37)) != 0))
            {
                writer.bwkxqo(details.fglwdv);
            }
        }

        /// <summary>
        /// A signature that carries wckdjo text or a populated wckdjq array takes the larger record
        /// with those two payloads. Otherwise only the four descriptive strings are written.
        /// </summary>
        private static void WriteSignature(esypye writer, esypsv field)
        {
            if ((field.qyrcul == null))
            {
                return;
            }
            
            esyptr signature = field.qyrcul;
            if (HasSignatureContent(signature))
            {
                WriteSignatureWithContent(writer, signature);
                return;
            }
            
            WriteSignatureInfo(writer, signature);
        }

        /// <summary>
        /// Header for a field without qyrcuk: the qyrcug id, the qyrcui and qyrcuj values through
        /// bwkxqs, and the qyrcuh text, each present only when set. If all four are absent, no
        /// record is written.
        /// </summary>
        private static void WriteHeader(esypye writer, esypsv field)
        {
            bool[] flags = new bool[esyylg.vnctql(1)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(field.qyrcug) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(2)] = field.qyrcui.HasValue;
            flags[esyylg.vnctql(4)] = field.qyrcuj.HasValue;
            flags[esyylg.vnctql(5)] = (string.IsNullOrEmpty(field.qyrcuh) ? 1 : 0) == esyylg.vnctql(0);
            int flagValue = ToFlags(flags);
            if ((flagValue == 0))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(2), esyylg.vnctql(1));
            writer.bwkxqi(flagValue, esyylg.vnctql(1));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(field.qyrcug);
            }
            
            if (((flagValue & esyylg.vnctql(4)) != 0))
            {
                writer.bwkxqs(field.qyrcui.Value);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqs(field.qyrcuj.Value);
            }
            
            if (((flagValue & esyylg.vnctql(7)) != 0))
            {
                writer.bwkxqo(field.qyrcuh);
            }
        }

        /// <summary>
        /// Same payloads as WriteHeader with qyrcuk added last, under its own leading value and
        /// flag-word argument. That leading value is what tells the two header forms apart.
        /// </summary>
        private static void WriteHeaderWithExtraDate(esypye writer, esypsv field)
        {
            bool[] flags = new bool[esyylg.vnctql(3)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(field.qyrcug) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(2)] = field.qyrcui.HasValue;
            flags[esyylg.vnctql(4)] = field.qyrcuj.HasValue;
            flags[esyylg.vnctql(5)] = (string.IsNullOrEmpty(field.qyrcuh) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(1)] = field.qyrcuk.HasValue;
            int flagValue = ToFlags(flags);
            if ((flagValue == 0))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(74), esyylg.vnctql(1));
            writer.bwkxqi(flagValue, esyylg.vnctql(7));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(field.qyrcug);
            }
            
            if (((flagValue & esyylg.vnctql(4)) != 0))
            {
                writer.bwkxqs(field.qyrcui.Value);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqs(field.qyrcuj.Value);
            }
            
            if (((flagValue & esyylg.vnctql(7)) != 0))
            {
                writer.bwkxqo(field.qyrcuh);
            }
            
            if (((flagValue & esyylg.vnctql(36)) != 0))
            {
                writer.bwkxqs(field.qyrcuk.Value);
            }
        }

        /// <summary>
        /// Chooses between the two signature layouts by looking only at wckdjo and at wckdjq's
        /// length. The other signature strings do not affect the choice.
        /// </summary>
        private static bool HasSignatureContent(esyptr signature)
        {
            if (!string.IsNullOrEmpty(signature.wckdjo))
            {
                return true;
            }
            
            if ((signature.wckdjq != null))
            {
                return (signature.wckdjq.Length > esyylg.vnctql(0));
            }
            
            return false;
        }

        /// <summary>
        /// Shorter signature record: wckdjm, Name, wckdjp and wckdjn, each only when non-empty, and
        /// nothing at all when every one is empty.
        /// </summary>
        private static void WriteSignatureInfo(esypye writer, esyptr signature)
        {
            bool[] flags = new bool[esyylg.vnctql(1)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(signature.wckdjm) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(signature.Name) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(signature.wckdjp) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(5)] = (string.IsNullOrEmpty(signature.wckdjn) ? 1 : 0) == esyylg.vnctql(0);
            int flagValue = ToFlags(flags);
            if ((flagValue == 0))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(5), esyylg.vnctql(1));
            writer.bwkxqi(flagValue, esyylg.vnctql(1));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(signature.wckdjm);
            }
            
            if (((flagValue & esyylg.vnctql(4)) != 0))
            {
                writer.bwkxqo(signature.Name);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqo(signature.wckdjp);
            }
            
            if (((flagValue & esyylg.vnctql(7)) != 0))
            {
                writer.bwkxqo(signature.wckdjn);
            }
        }

        /// <summary>
        /// Writes up to six payloads. The wckdjq byte array goes through bwkxqq, while the strings
        /// use bwkxqo.
        /// </summary>
        private static void WriteSignatureWithContent(esypye writer, esyptr signature)
        {
            bool[] flags = new bool[esyylg.vnctql(33)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(signature.wckdjm) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(2)] = (string.IsNullOrEmpty(signature.Name) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(4)] = (string.IsNullOrEmpty(signature.wckdjp) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(5)] = (string.IsNullOrEmpty(signature.wckdjn) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(1)] = (string.IsNullOrEmpty(signature.wckdjo) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(3)] = (signature.wckdjq != null) && (signature.wckdjq.Length > esyylg.vnctql(0));
            int flagValue = ToFlags(flags);
            if ((flagValue == 0))
            {
                return;
            }
            
            writer.bwkxqi(esyylg.vnctql(16), esyylg.vnctql(1));
            writer.bwkxqi(flagValue, esyylg.vnctql(33));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(signature.wckdjm);
            }
            
            if (((flagValue & esyylg.vnctql(4)) != 0))
            {
                writer.bwkxqo(signature.Name);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqo(signature.wckdjp);
            }
            
            if (((flagValue & esyylg.vnctql(7)) != 0))
            {
                writer.bwkxqo(signature.wckdjn);
            }
            
            if (((flagValue & esyylg.vnctql(36)) != 0))
            {
                writer.bwkxqo(signature.wckdjo);
            }
            
            if (((flagValue & esyylg.vnctql(37)) != 0))
            {
                writer.bwkxqq(signature.wckdjq);
            }
        }

        /// <summary>
        /// True when sovhyj is non-empty or sovhyk has a value. Each entry type uses it both as a
        /// flag and to decide whether WriteCommonData runs.
        /// </summary>
        private bool HasCommonData(esypvr entry)
        {
            if (string.IsNullOrEmpty(entry.sovhyj))
            {
                return entry.sovhyk.HasValue;
            }
            
            return true;
        }

        /// <summary>
        /// Writes its own flag word followed by sovhyj and the sovhyk value. Callers invoke it only
        /// after HasCommonData returned true, so at least one of the two is present.
        /// </summary>
        private void WriteCommonData(esypye writer, esypvr entry)
        {
            bool[] flags = new bool[esyylg.vnctql(5)];
            flags[esyylg.vnctql(0)] = (string.IsNullOrEmpty(entry.sovhyj) ? 1 : 0) == esyylg.vnctql(0);
            flags[esyylg.vnctql(4)] = entry.sovhyk.HasValue;
            int flagValue = ToFlags(flags);
            
            writer.bwkxqi(flagValue, esyylg.vnctql(5));
            if (((flagValue & esyylg.vnctql(2)) != 0))
            {
                writer.bwkxqo(entry.sovhyj);
            }
            
            if (((flagValue & esyylg.vnctql(1)) != 0))
            {
                writer.bwkxqs(entry.sovhyk.Value);
            }
        }

        /// <summary>
        /// Packs the booleans into an int by walking the array from the end toward the start. Each
        /// step shifts the running value left by the esyylg step and ORs in a per-element value, so
        /// elements visited later, at lower indices, land in lower positions. Only indices reached
        /// by stepping down from Length minus the step are read.
        /// </summary>
        private static int ToFlags(params bool[] flags)
        {
            int val = esyylg.vnctql(0);
            for (int i = flags.Length - esyylg.vnctql(2); (i >= esyylg.vnctql(0)); i -= esyylg.vnctql(2))
            {
                val = ((val << esyylg.vnctql(2))
                            | (flags[i] ? esyylg.vnctql(2) : esyylg.vnctql(0)));
            }
            
            return val;
        }
    }
}
