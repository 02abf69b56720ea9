/*
 * Holds seven boolean flags and three string lists as plain settable state. Each property reads or
 * writes its backing field directly, with no validation and no coupling between properties.
 */
namespace IronPdf.Extensions
{ 
    internal sealed partial class ContentOptions
    {
        private bool optionA;
        private bool optionB;
        private bool optionC;
        /// <summary>
        /// Reference-type fields start as null, so FirstItems, SecondItems and ThirdItems stay null
        /// until a caller assigns a list, while the bool fields start false.
        /// </summary>
        private System.Collections.Generic.List<string> firstItems;
        private bool optionD;
        private bool optionE;
        private bool optionF;
        private System.Collections.Generic.List<string> secondItems;
        private bool optionG;
        private System.Collections.Generic.List<string> thirdItems;
        public bool OptionA
        {
            get { return optionA; }
            set { optionA = value; }
        }
        public bool OptionB
        {
            get { return optionB; }
            set { optionB = value; }
        }
        public bool OptionC
        {
            get { return optionC; }
            set { optionC = value; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so adding to the returned list changes this
        /// object's contents. Assigning through the setter replaces the reference rather than
        /// copying the items.
        /// </summary>
        public System.Collections.Generic.List<string> FirstItems
        {
            get { return firstItems; }
            set { firstItems = value; }
        }
        public bool OptionD
        {
            get { return optionD; }
            set { optionD = value; }
        }
        public bool OptionE
        {
            get { return optionE; }
            set { optionE = value; }
        }
        public bool OptionF
        {
            get { return optionF; }
            set { optionF = value; }
        }
        public System.Collections.Generic.List<string> SecondItems
        {
            get { return secondItems; }
            set { secondItems = value; }
        }
        public bool OptionG
        {
            get { return optionG; }
            set { optionG = value; }
        }
        public System.Collections.Generic.List<string> ThirdItems
        {
            get { return thirdItems; }
            set { thirdItems = value; }
        }
    }
}
