/*
 * Describes one column of a collection schema. The constructor stores the field name, maps the
 * integer type to a name value under wxezhv.hkruoc and keeps the type in fieldType.
 * PdfCollectionItem reads fieldType to decide which values it accepts, and GetValue turns item
 * text into the matching object kind.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class PdfCollectionField : wxezgy {
        public const int TypeCreationDate = 6;
        public const int TypeDate = 1;
        public const int TypeDescription = 4;
        public const int TypeFileName = 3;
        public const int TypeModificationDate = 5;
        public const int TypeNumber = 2;
        public const int TypeSize = 7;
        public const int TypeText = 0;
        /// <summary>
        /// Set once in the constructor and compared directly by PdfCollectionItem, so changing a
        /// Type constant changes which AddItem overloads store values.
        /// </summary>
        protected internal int fieldType;
        public PdfCollectionField(string name, int type) : base(wxezhv.hkrtya) {
            this.vurwou(wxezhv.hkruhi, new wxezjg(name, wxfbbi.ohecxb("UTF-8", 61996)));
            fieldType = type;
            // Types 1 to 7 each map to a distinct name value; TypeText (0) and any unlisted
            // number, negatives included, take the default branch.
            switch (type) {
                case 1:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkrtzc);
                    return;

                case 2:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkruhi);
                    return;

                case 3:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkrubo);
                    return;

                case 4:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkrtzp);
                    return;

                case 5:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkruhh);
                    return;

                case 6:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkrtyu);
                    return;

                case 7:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkrunc);
                    return;

                default:
                    this.vurwou(wxezhv.hkruoc, wxezhv.hkruml);
                    return;
            }
        }
        public wxezia GetValue(string text) {
            // Only TypeText, TypeDate and TypeNumber convert text: a date is parsed through
            // wxezgv.agcied and a number is handed to wxezhy as text. Every other type, such as
            // TypeFileName or TypeSize, throws, and the message carries the text and this field's
            // stored name.
            switch (fieldType) {
                case 0:
                    return new wxezjg(text, wxfbbi.ohecxb("UTF-8", 61503));

                case 1:
                    return new wxezgv(wxezgv.agcied(text));

                case 2:
                    return new wxezhy(text);

                default:
                    throw new InvalidOperationException(string.Format(wxfbbi.ohecxb("string \"{0}\" when \"/{1}\" is ", 61359), text, this.vurwod(wxezhv.hkruhi)));
            }
        }
        public bool IsCollectionItem() {
            // The unsigned cast turns any negative fieldType into a large value, so one comparison
            // rejects both negatives and values above wxfbbf.ohecwr(6).
            if (((uint) fieldType) <= ((uint) wxfbbf.ohecwr(6))) {
                return wxfbbf.ohecwr(1) != 0;
            }
            return wxfbbf.ohecwr(0) != 0;
        }
        public bool Editable {
            set {
                this.vurwou(wxezhv.hkruas, new wxezgg(value));
            }
        }
        public int Order {
            set {
                this.vurwou(wxezhv.hkruif, new wxezhy(value));
            }
        }
        public bool Visible {
            set {
                this.vurwou(wxezhv.hkruqt, new wxezgg(value));
            }
        }
    }
}
