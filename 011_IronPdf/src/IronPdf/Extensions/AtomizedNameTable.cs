using System;

using System.Web;

namespace IronPdf.Extensions
{
    // 
    // Summary:
    //     Implements a simple atomized string table.
    sealed internal class AtomizedNameTable : System.Xml.XmlNameTable
    {
        /// <summary>
        /// Every override forwards to this one System.Xml.NameTable, so all callers sharing this
        /// instance get the same atomized strings and can compare names by reference.
        /// </summary>
        private System.Xml.NameTable __nameTable = new System.Xml.NameTable();

        //
        // Summary:
        //     Adds the specified string to the name table.
        //
        // Parameters:
        //   array:
        //     The string to add.
        //
        // Returns:
        //     The System.String added that was added to the name table.
        public override string Add(string array)
        {
            return __nameTable.Add(array);
        }
        //
        // Summary:
        //     Atomizes a range of characters and adds the result to the name table.
        //
        // Parameters:
        //   array:
        //     The character array to add.
        //
        //   offset:
        //     The position within the character array at which to start copying data.
        //
        //   length:
        //     The number of characters to copy from the character array.
        //
        // Returns:
        //     The string object added to the name table.
        public override string Add(char[] array, int offset, int length)
        {
            // The characters from offset through offset + length - 1 are read from array; a range
            // running past the end of the array makes the inner NameTable throw.
            return __nameTable.Add(array, offset, length);
        }
        //
        // Summary:
        //     Gets the atomized string containing the same characters as the specified string.
        //
        // Parameters:
        //   array:
        //     The string to look up.
        //
        // Returns:
        //     Returns the String containing the same characters as, and if present, the instance
        //     in the name table; otherwise null.
        public override string Get(string array)
        {
            // This lookup never adds an entry, so a missing name yields null rather than a new
            // instance.
            return __nameTable.Get(array);
        }
        //
        // Summary:
        //     Gets the atomized string containing the given range of characters.
        //
        // Parameters:
        //   array:
        //     A character array containing the characters to search for.
        //
        //   offset:
        //     The position within the character array at which to start searching.
        //
        //   length:
        //     The number of characters to look up.
        //
        // Returns:
        //     The atomized string object if present; otherwise null.
        public override string Get(char[] array, int offset, int length)
        {
            return __nameTable.Get(array, offset, length);
        }
        //
        // Summary:
        //     Gets the string object containing the same characters as the string passed in.
        //     If it exists, returns the existing instance in the name table; otherwise, adds the key
        //     to the name table.
        //
        // Parameters:
        //   key:
        //     The string to look up.
        //
        // Returns:
        //     Returns the String containing the same characters as, and if present, the instance
        //     in the name table; otherwise the added instance.
        internal string GetNameIfExistsOrAdd(string key)
        {
            // Get runs first so a name already in the table comes back as the stored instance; Add
            // on its own would also return the stored instance, so this order only skips the
            // insert attempt when the name is present.
            string str = Get(key);
            // Get returns null only when the name is absent, which is the one case that falls
            // through to Add.
            return str != null ? str : Add(key);
        }
    }
}
