/*
 * Plain settings holder: three boolean flags and a list of strings, each read and written through
 * a public property. A new instance starts with every flag true and an empty, non-null list. The
 * setter for mfsbml accepts any list, including null, so readers cannot rely on that default once
 * it has been replaced.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class mumahj
    {
        private bool _flagOne;
        private bool _flagTwo;
        private bool _flagThree;
        private List<string> _entries;

        public bool mfsbmi
        {
            get
            {
                return this._flagOne;
            }
            set
            {
                this._flagOne = value;
            }
        }

        public bool mfsbmj
        {
            get
            {
                return this._flagTwo;
            }
            set
            {
                this._flagTwo = value;
            }
        }

        public bool mfsbmk
        {
            get
            {
                return this._flagThree;
            }
            set
            {
                this._flagThree = value;
            }
        }

        public List<string> mfsbml
        {
            get
            {
                return this._entries;
            }
            set
            {
                this._entries = value;
            }
        }

        public mumahj()
        {
            this.mfsbmi = true;
            this.mfsbmj = true;
            this.mfsbmk = true;
            this.mfsbml = new List<string>();
        }
    }
}
