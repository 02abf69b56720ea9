/*
 * Holds a PDF dictionary that gets a type entry at construction and has two write-only flags.
 * Setting a flag true writes a true boolean entry, and setting it false removes the key, so false
 * is stored as absence.
 */
namespace IronPdf.Extensions
{
    class PdfFlagDictionary: PdfDictionaryBase
    {
        public PdfFlagDictionary()
        {
            SetEntry(PdfNames.TypeKey, (PdfObject)PdfNames.TypeValue);
        }

        public bool FirstFlag
        {
            set
            {
                int choice;

                // True maps to 0 and false to 1, so the default branch handles every false value.
                if (value) { choice = 0; } else { choice = 1; }

                switch (choice)
                {
                    case 0:
                        SetEntry(PdfNames.FirstFlagKey, (PdfObject)PdfBoolean.True);
                        return;
                    default:
                        RemoveEntry(PdfNames.FirstFlagKey);
                        return;
                }
            }
        }
        public bool SecondFlag
        {
            set
            {
                int choice;

                if (value) { choice = 0; } else { choice = 1; }

                switch (choice)
                {
                    case 0:
                        SetEntry(PdfNames.SecondFlagKey, (PdfObject)PdfBoolean.True);
                        return;
                    default:
                        // Clearing deletes the key, the same as for the first flag.
                        RemoveEntry(PdfNames.SecondFlagKey);
                        return;
                }
            }
        }
    }
}
