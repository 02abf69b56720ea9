/*
 * Wraps AcroForm field dictionaries as typed objects: a button field with an option array and a
 * checked state, a shared base for choice fields with combo box and list box subclasses, and
 * signature and radio fields. Field state is read and written directly in the underlying COS
 * dictionary through CosRAwDict, and the classes keep no copy of it apart from the two value
 * strings on the button type. Choice fields convert between a selected value and its position in
 * the options array through IndexOfOption and OptionAt, and their selection setters write the
 * result back. Every class has a nested Meta whose CosReader describes its keys and is cached
 * after the first lookup.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A button form field carrying an /Opt entry, exposed through its checked state
    /// </summary>
    internal sealed class PdfFormAcroForm_AcroFieldWithOptionsObject : PdfFormAcroForm_AcroFieldButtonObject
    {
        /// <summary>
        /// Defaults come from the string table, and the reference constructor replaces both with
        /// other entries, so a field loaded from an existing object starts with different values
        /// than a newly created one.
        /// </summary>
        private string checkedValue = StringTable.Get("", 63524);
        private string uncheckedValue = StringTable.Get("", 62852);

        /// <summary>
        /// Creates the field for a new object in doc and keeps doc in thisDoc; the reference
        /// constructor does not set thisDoc here.
        /// </summary>
        internal PdfFormAcroForm_AcroFieldWithOptionsObject(CosDocument doc) : base(doc)
        {
            thisDoc = doc;
        }

        internal PdfFormAcroForm_AcroFieldWithOptionsObject(CosReference reference) : base(reference)
        {
            checkedValue = StringTable.Get("", 57772);
            uncheckedValue = StringTable.Get("", 59839);
        }

        /// <summary>
        /// Returns the nested Meta reader, whose Meta extends the button Meta with the /Opt key.
        /// </summary>
        internal override CosReader META => Meta.META_READER;

        public string CheckedValue
        {
            get => checkedValue;
            set => checkedValue = value;
        }

        public string UncheckedValue
        {
            get => uncheckedValue;
            set => uncheckedValue = value;
        }

        /// <summary>
        /// Whether the field is checked, read from the field itself or from its two widgets.
        /// Can be set or gotten
        /// </summary>
        public bool IsChecked
        {
            get
            {
                // Without kids, the state is a name entry on the field's own dictionary. An empty
                // name gives a fixed fallback result; otherwise the field counts as checked unless
                // the name equals one particular table string.
                if (!HasKids)
                {
                    var state = CosRAwDict.getNameRef(StringTable.Get("", 57998));
                    if (state.Length == 0)
                        return IntTable.Get(0) != 0;

                    return state != StringTable.Get("", 58129);
                }

                // With kids, only a kid array of exactly IntTable.Get(3) entries is interpreted,
                // and any other count gives the same fallback as an empty state.
                if (Kids.Items.Entries.Length != IntTable.Get(3))
                    return IntTable.Get(0) != 0;

                // Only the kid at position IntTable.Get(0) decides the result. Each kid entry is
                // cast to an indirect object wrapping a reference, so a kid stored in any other
                // form throws InvalidCastException here.
                var firstKid = (CosReference)((CosIndirectObject)Kids.Items.Entries[IntTable.Get(0)]).value;
                var firstState = firstKid.CosRAwDict.getNameRef(StringTable.Get("", 57998));
                if (firstState.Length == 0)
                    return IntTable.Get(0) != 0;

                // Two names are checked in turn: matching the first gives the fallback, matching
                // the second gives false, and any other non-empty name gives true.
                if (firstState == StringTable.Get("", 58129))
                    return IntTable.Get(0) != 0;

                return firstState != StringTable.Get("", 58199);
            }
            set
            {
                // Without kids, the same name is written under two keys: the result of GetOnState
                // when checking, or a fixed table name when unchecking. After a set, both entries
                // therefore agree.
                if (!HasKids)
                {
                    var state = value ? GetOnState() : StringTable.Get("", 59480);
                    CosRAwDict.setNameRef(StringTable.Get("", 63474), state);
                    CosRAwDict.setNameRef(StringTable.Get("", 61638), state);
                    return;
                }

                // A kid array of any other length leaves the document untouched, so the assignment
                // is silently ignored.
                if (Kids.Items.Entries.Length != IntTable.Get(3))
                    return;

                // Checking: the first kid takes the first key in its appearance/normal nested
                // dictionary that differs from the name the kid-less branch writes when
                // unchecking. The second kid takes the key equal to that name. Each name found is
                // written under the same two keys as above.
                if (value)
                {
                    var state = string.Empty;
                    var firstKid = (CosReference)((CosIndirectObject)Kids.Items.Entries[IntTable.Get(0)]).value;
                    var appearance = firstKid.CosRAwDict[StringTable.Get("", 59990)] as CosReference;
                    if (appearance != null)
                    {
                        var normal = appearance.CosRAwDict[StringTable.Get("", 57891)] as CosReference;
                        if (normal != null)
                        {
                            // When several keys qualify, dictionary key order decides which one
                            // wins, because the loop stops at the first match.
                            foreach (string key in normal.CosRAwDict.Keys)
                            {
                                if (key != StringTable.Get("", 59480))
                                {
                                    state = key;
                                    break;
                                }
                            }
                        }
                    }

                    // An empty result means the appearance entry, the nested normal entry, or a
                    // qualifying key was missing; in that case the first kid's entries stay as
                    // they were.
                    if (state.Length != 0)
                    {
                        firstKid.CosRAwDict.setNameRef(StringTable.Get("", 63474), state);
                        firstKid.CosRAwDict.setNameRef(StringTable.Get("", 61638), state);
                    }

                    var secondKid = (CosReference)((CosIndirectObject)Kids.Items.Entries[IntTable.Get(1)]).value;
                    appearance = secondKid.CosRAwDict[StringTable.Get("", 59990)] as CosReference;
                    if (appearance != null)
                    {
                        var normal = appearance.CosRAwDict[StringTable.Get("", 57891)] as CosReference;
                        if (normal != null)
                        {
                            foreach (string key in normal.CosRAwDict.Keys)
                            {
                                if (key == StringTable.Get("", 59480))
                                {
                                    state = key;
                                    break;
                                }
                            }
                        }
                    }

                    if (state.Length == 0)
                        return;

                    secondKid.CosRAwDict.setNameRef(StringTable.Get("", 63474), state);
                    secondKid.CosRAwDict.setNameRef(StringTable.Get("", 61638), state);
                    return;
                }

                // Unchecking mirrors the checking branch with the kids swapped. The second kid
                // takes the first key that differs from the unchecked name, and the first kid
                // takes the key equal to it, each written under the same two keys when found.
                var offState = string.Empty;
                var otherKid = (CosReference)((CosIndirectObject)Kids.Items.Entries[IntTable.Get(1)]).value;
                var otherAppearance = otherKid.CosRAwDict[StringTable.Get("", 59990)] as CosReference;
                if (otherAppearance != null)
                {
                    var normal = otherAppearance.CosRAwDict[StringTable.Get("", 57891)] as CosReference;
                    if (normal != null)
                    {
                        foreach (string key in normal.CosRAwDict.Keys)
                        {
                            if (key != StringTable.Get("", 59480))
                            {
                                offState = key;
                                break;
                            }
                        }
                    }
                }

                if (offState.Length != 0)
                {
                    otherKid.CosRAwDict.setNameRef(StringTable.Get("", 63474), offState);
                    otherKid.CosRAwDict.setNameRef(StringTable.Get("", 61638), offState);
                }

                var mainKid = (CosReference)((CosIndirectObject)Kids.Items.Entries[IntTable.Get(0)]).value;
                otherAppearance = mainKid.CosRAwDict[StringTable.Get("", 59990)] as CosReference;
                if (otherAppearance != null)
                {
                    var normal = otherAppearance.CosRAwDict[StringTable.Get("", 57891)] as CosReference;
                    if (normal != null)
                    {
                        foreach (string key in normal.CosRAwDict.Keys)
                        {
                            if (key == StringTable.Get("", 59480))
                            {
                                offState = key;
                                break;
                            }
                        }
                    }
                }

                if (offState.Length == 0)
                    return;

                mainKid.CosRAwDict.setNameRef(StringTable.Get("", 63474), offState);
                mainKid.CosRAwDict.setNameRef(StringTable.Get("", 61638), offState);
            }
        }

        /// <summary>
        /// Adds the /Opt key for this button type, flagged inheritable, integer, array and
        /// optional, on top of the keys inherited from the button Meta.
        /// </summary>
        public new class Meta : PdfFormAcroForm_AcroFieldButtonObject.Meta
        {
            [CosKey(CosKeyFlags.Inheritable | CosKeyFlags.Integer | CosKeyFlags.Array | CosKeyFlags.Optional)]
            public const string OPTION_KEY = "/Opt";

            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    // Reading the static into a local makes the null check and the return use the
                    // same reference. The reader comes from CosRuntime.getCosType on first access
                    // and is stored in _META for later calls.
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldWithOptionsObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }

    /// <summary>
    /// Common base of choice form fields, mapping option values to their positions in /Opt
    /// </summary>
    internal abstract class PdfFormAcroForm_AcroFieldChoiceObject : CosEngineAcroForm_AcroFieldObject
    {
        protected PdfFormAcroForm_AcroFieldChoiceObject(CosDocument doc) : base(doc)
        {
        }

        protected PdfFormAcroForm_AcroFieldChoiceObject(CosReference reference) : base(reference)
        {
        }

        /// <summary>
        /// Linear scan of the options array read under a table key. It returns -1 both when the
        /// array is missing and when nothing matches, so callers cannot tell these cases apart.
        /// Text entries match on their string form and array entries match on their first element.
        /// For example, looking up "b" in ("a", ("b" "Bee")) stops at the pair. Empty arrays and
        /// entries of other types never match.
        /// </summary>
        protected int IndexOfOption(string option)
        {
            var options = CosRAwDict.getArrayRef(StringTable.Get("", 62368));
            if (options == null)
                return -1;

            var count = options.Items.Count;
            for (var index = IntTable.Get(0); index < count; index += IntTable.Get(1))
            {
                var entry = options.Items[index];
                if (entry is CosString)
                {
                    if (entry.ToString() == option)
                        return index;

                    continue;
                }

                if (entry is CosArray pair && pair.Items.Count != 0 && pair.Items[IntTable.Get(0)].ToString() == option)
                    return index;
            }

            return -1;
        }

        /// <summary>
        /// Inverse of IndexOfOption: returns the text at a position, again taking the first item of
        /// a pair entry. A missing array returns an empty string without any range check. An
        /// existing array throws ArgumentOutOfRangeException for an index below IntTable.Get(0) or
        /// at or past its count. Entries that are neither strings nor non-empty arrays also give an
        /// empty string.
        /// </summary>
        protected string OptionAt(int index)
        {
            var options = CosRAwDict.getArrayRef(StringTable.Get("", 61151));
            if (options == null)
                return string.Empty;

            var count = options.Items.Count;
            if (index < IntTable.Get(0) || index >= count)
                throw new ArgumentOutOfRangeException(StringTable.Get("", 57945));

            var entry = options.Items[index];
            if (entry is CosString)
                return entry.ToString();

            if (entry is CosArray pair && pair.Items.Count != 0)
                return pair.Items[IntTable.Get(0)].ToString();

            return string.Empty;
        }

        internal override CosReader META => Meta.META_READER;

        /// <summary>
        /// Declares the /I, /Opt and /TI keys for choice fields, each as optional.
        /// </summary>
        public new class Meta : CosEngineAcroForm_AcroFieldObject.Meta
        {
            [CosKey(CosKeyFlags.Array | CosKeyFlags.Optional)]
            public const string INDICES_KEY = "/I";

            [CosKey(CosKeyFlags.Array | CosKeyFlags.Optional)]
            public const string OPTION_KEY = "/Opt";

            [CosKey(CosKeyFlags.Integer | CosKeyFlags.Optional)]
            public const string TOP_INDEX_KEY = "/TI";

            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldChoiceObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }

    /// <summary>
    /// A drop-down choice form field
    /// </summary>
    internal sealed class PdfFormAcroForm_AcroFieldComboBoxObject : PdfFormAcroForm_AcroFieldChoiceObject
    {
        internal PdfFormAcroForm_AcroFieldComboBoxObject(CosDocument doc) : base(doc)
        {
        }

        internal PdfFormAcroForm_AcroFieldComboBoxObject(CosReference reference) : base(reference)
        {
        }

        internal override CosReader META => Meta.META_READER;

        /// <summary>
        /// The getter reads the current selection as a name entry and maps it through
        /// IndexOfOption, so it gives -1 when the name is not among the options.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                var selected = CosRAwDict.getNameRef(StringTable.Get("", 60849));
                return IndexOfOption(selected);
            }
            // A value of -1 writes nothing. Any other value goes through OptionAt, so an
            // out-of-range index throws before either entry is written. On success, the option
            // text and the index are stored under two separate keys; with no options array, the
            // text stored is empty.
            set
            {
                if (value != -1)
                {
                    var option = OptionAt(value);
                    CosRAwDict.setStringRef(StringTable.Get("", 60504), option);
                    CosRAwDict.setIntRef(StringTable.Get("", 57604), value);
                }
            }
        }

        /// <summary>
        /// The getter returns the raw entry read under a table key, without checking its type.
        /// </summary>
        public override CosObject CosValue
        {
            get => CosRAwDict[StringTable.Get("", 59689)];
            set
            {
                // Only strings and names are accepted; read-only fields and other object types
                // fail before anything is written.
                if (IsReadOnly)
                    throw new InvalidOperationException(StringTable.Get("", 57356));

                if (!(value is CosString) && !(value is CosName))
                    throw new NotImplementedException(StringTable.Get("", 60024));

                CosRAwDict[StringTable.Get("", 63078)] = value;
                // Assigning the index to itself runs the getter and then the setter, so the option
                // text and index entries are rewritten from whatever the getter now finds. A -1
                // result writes nothing because of the setter's guard.
                SelectedIndex = SelectedIndex;

                // When the index is still -1, the code tries to append the new value to an array
                // taken by position from the dictionary's values and then repeats the
                // self-assignment. Any exception there is swallowed, leaving the value stored even
                // if no option was added.
                if (SelectedIndex == -1)
                {
                    try
                    {
                        ((CosArray)((CosObject[])CosRAwDict.Values)[IntTable.Get(3)]).Items.Add(CosValue);
                        SelectedIndex = SelectedIndex;
                    }
                    catch
                    {
                    }
                }
            }
        }

        public new class Meta : CosEngineAcroForm_AcroFieldObject.Meta
        {
            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldComboBoxObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }

    /// <summary>
    /// A signature field that adds nothing to the base field apart from its own Meta reader.
    /// </summary>
    internal sealed class PdfFormAcroForm_AcroFieldSignatureObject : CosEngineAcroForm_AcroFieldObject
    {
        internal PdfFormAcroForm_AcroFieldSignatureObject(CosDocument doc) : base(doc)
        {
        }

        internal PdfFormAcroForm_AcroFieldSignatureObject(CosReference reference) : base(reference)
        {
        }

        internal override CosReader META => Meta.META_READER;

        public new class Meta : CosEngineAcroForm_AcroFieldObject.Meta
        {
            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldSignatureObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }

    /// <summary>
    /// A list choice form field
    /// </summary>
    internal sealed class PdfFormAcroForm_AcroFieldListBoxObject : PdfFormAcroForm_AcroFieldChoiceObject
    {
        internal PdfFormAcroForm_AcroFieldListBoxObject(CosDocument doc) : base(doc)
        {
        }

        internal PdfFormAcroForm_AcroFieldListBoxObject(CosReference reference) : base(reference)
        {
        }

        internal override CosReader META => Meta.META_READER;

        /// <summary>
        /// Same lookup as the combo box getter, read under a different table key.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                var selected = CosRAwDict.getNameRef(StringTable.Get("", 59534));
                return IndexOfOption(selected);
            }
            // Unlike the combo box, there is no -1 guard and only the option text is written. With
            // an options array present, -1 or any other out-of-range index throws; with no array,
            // an empty string is written.
            set
            {
                var option = OptionAt(value);
                CosRAwDict.setStringRef(StringTable.Get("", 59735), option);
            }
        }

        public new class Meta : CosEngineAcroForm_AcroFieldObject.Meta
        {
            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldListBoxObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }

    /// <summary>
    /// A radio button field. Its document constructor stores doc in thisDoc like the options button
    /// type does, and its Meta extends the base field Meta directly.
    /// </summary>
    internal sealed class PdfFormAcroForm_AcroFieldRadioObject : PdfFormAcroForm_AcroFieldButtonObject
    {
        internal PdfFormAcroForm_AcroFieldRadioObject(CosDocument doc) : base(doc)
        {
            thisDoc = doc;
        }

        internal PdfFormAcroForm_AcroFieldRadioObject(CosReference reference) : base(reference)
        {
        }

        internal override CosReader META => Meta.META_READER;

        public new class Meta : CosEngineAcroForm_AcroFieldObject.Meta
        {
            private static CosReader _META;

            internal static new CosReader META_READER
            {
                get
                {
                    var os = _META;

                    if (os == null)
                        _META = os = CosRuntime.getCosType(typeof(PdfFormAcroForm_AcroFieldRadioObject.Meta));

                    return os;
                }
            }

            public Meta()
            {
            }
        }
    }
}
