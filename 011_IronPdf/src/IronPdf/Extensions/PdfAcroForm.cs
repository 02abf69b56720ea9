/*
 * Collects form-field objects into a kblipr dictionary of kind kbliqo.hkqply. Each field's xcfpdg
 * reference goes into fieldArray, which is stored under kbliqo.hkqplx, while fieldTable acts as a
 * set that stops the same field object from being listed twice. Its own xcfpdg reference is taken
 * from the writer once, at construction, and has no setter.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    using IronPdf.Util;
    using System.Collections;
    internal class PdfAcroForm : kblipr, kblioi
    {
        public static readonly kbliqo PresetNameA;
        public static readonly kbliqo PresetNameB;
        public static readonly kbliqo PresetNameC;
        public static readonly kbliqo PresetNameD;

        public PdfAcroForm(kblish writer) : base(kbliqo.hkqply)
        {
            rniuoi(kbliqo.hkqplx, fieldArray);
            this.reference = writer.cfofym;
        }

        /// <summary>
        /// The four preset names are built once, before the class is first used, and every instance
        /// shares them.
        /// </summary>
        static PdfAcroForm()
        {
            PdfAcroForm.PresetNameA = new kbliqo(kbljmn.uemyro("3流水账账变通知c2.anz", 62781));
            PdfAcroForm.PresetNameB = new kbliqo(kbljmn.uemyro("3pdfInehgb.farm", 59229));
            PdfAcroForm.PresetNameC = new kbliqo(kbljmn.uemyro("3%7220903960605$(',,4//4(8ڧ1#47'/ݱ\n)2&0;29ܷ=+/','0ի!&-6", 58383));
            PdfAcroForm.PresetNameD = new kbliqo(kbljmn.uemyro("3ڸ1\"%(..\"\"(\"&$&'\" !ڲ\"/,0........press true..........)", 62102));
        }

        public void AddField(PdfFormField field)
        {
            // Fields are matched by Hashtable key equality, so a second AddField call with the
            // same field does nothing.
            bool alreadyAdded = fieldTable.ContainsKey(field);
            if (!alreadyAdded)
            {
                fieldArray.taeirm(field.xcfpdg);
                // Only the key matters; the null value just marks the field as present.
                fieldTable[field] = null;
            }
        }

        public ICollection Fields
        {
            get
            {
                // Hashtable keys come back in hash order, not in the order of the AddField calls;
                // fieldArray keeps that order.
                return fieldTable.Keys;
            }
        }

        public kbliqo Mode
        {
            set
            {
                rniuoi(kbliqo.hkqpmr, value);
            }
        }

        public kbliqt xcfpdf
        {
            get
            {
                return this;
            }
        }

        public kbliqi xcfpdg
        {
            get
            {
                return this.reference;
            }
        }

        internal System.Collections.Hashtable fieldTable;

        internal kblioy fieldArray;

        internal kbliqi reference;
    }

}
