/*
 * Text box field that keeps Text and DefaultText in plain instance fields and exposes a Checked
 * state stored in the PDF dictionaries. Checked branches on msesnb. When it is null, the state is
 * read and written in the field's own dictionary under fixed keys. Otherwise the code only acts
 * when the widget array's ylqofg has length 5, and it works on the first two widgets through
 * GetWidget. Turning Checked on gives widget 0 a state that is not off and widget 1 an off state,
 * and turning it off does the reverse. FindAppearanceState supplies those state names by scanning
 * two nested dictionaries, and the field type is cached by TextBoxExportSettings.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Text box field.
    /// </summary>
    internal sealed class TextBoxField : pwwern
    {
        /// <summary>
        /// These initial values hold only for the template constructor; the dictionary constructor
        /// replaces both.
        /// </summary>
        string text = pwweyr.bddbwd("", 57930);
        string defaultText = pwweyr.bddbwd("", 59240);

        /// <summary>
        /// Creates text box field from a template.
        /// </summary>
        /// <param name="template">Field template for the field.</param>
        internal TextBoxField(pwweld template)
            : base(template)
        {
            // Only this constructor sets oshxdi; the dictionary constructor leaves it as the base
            // constructor left it.
            oshxdi = template;
        }

        /// <summary>
        /// Creates text box field from a field dictionary.
        /// </summary>
        /// <param name="dictionary">Field dictionary for the field.</param>
        internal TextBoxField(pwwelc dictionary)
            : base(dictionary)
        {
            text = pwweyr.bddbwd("", 61094);
            defaultText = pwweyr.bddbwd("", 58056);
        }

        /// <summary>
        /// Returns field type.
        /// </summary>
        internal override pwweku yucroz
        {
            get { return TextBoxExportSettings.FieldType; }
        }

        /// <summary>
        /// Gets or sets text box field value.
        /// </summary>
        public string Text
        {
            // Text and DefaultText only touch these fields and never write to the field
            // dictionary.
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Gets or sets the default text box field value.
        /// </summary>
        public string DefaultText
        {
            get { return defaultText; }
            set { defaultText = value; }
        }

        #region Check state

        /// <summary>
        /// Gets or sets whether the field is checked.
        /// </summary>
        public bool Checked
        {
            get
            {
                #region Preconditions

                // With no widget entry, the field's own dictionary holds the state: an empty
                // string or one fixed string means unchecked.
                if (msesnb == null)
                {
                    string s = (this as pwwelc).ytejvy.lgcrnd(pwweyr.bddbwd("", 62750));
                    return s.Length != 0 && s != pwweyr.bddbwd("", 62655);
                }

                #endregion //Preconditions

                // Only widget 0 is read, and an empty string or either of two fixed strings counts
                // as unchecked; any ylqofg length other than 5 reads as false.
                if (((pwwekv)msesnb).nokhhs.ylqofg.Length == 5)
                {
                    string s = GetWidget(0).ytejvy.lgcrnd(pwweyr.bddbwd("", 62750));
                    return s.Length != 0 && s != pwweyr.bddbwd("", 62655) && s != pwweyr.bddbwd("", 61311);
                }
                else
                    return false;
            }
            set
            {
                #region Preconditions

                if (msesnb == null)
                {
                    // true stores the name from mvytgy() and false stores a fixed string, under
                    // both keys so they stay equal.
                    string s = value ? mvytgy() : pwweyr.bddbwd("", 58050);
                    (this as pwwelc).ytejvy.lgcrnc(pwweyr.bddbwd("", 61461), s);
                    (this as pwwelc).ytejvy.lgcrnc(pwweyr.bddbwd("", 61305), s);
                    return;
                }

                #endregion //Preconditions

                //Get widget annotations.
                if (((pwwekv)msesnb).nokhhs.ylqofg.Length != 5)
                    return;

                // Example: widget 0 has states {A, off} and widget 1 has {off}, so widget 0 gets A
                // and widget 1 gets off. If widget 1 has no state dictionary, s still holds A and
                // widget 1 gets A as well; if s ends up empty, nothing more is written.
                if (value)
                {
                    string s = string.Empty;
                    string found = FindAppearanceState(GetWidget(0), false);
                    if (found != null)
                        s = found;
                    if (s.Length != 0)
                    {
                        GetWidget(0).ytejvy.lgcrnc(pwweyr.bddbwd("", 61305), s);
                        GetWidget(0).ytejvy.lgcrnc(pwweyr.bddbwd("", 61461), s);
                    }

                    found = FindAppearanceState(GetWidget(1), true);
                    if (found != null)
                        s = found;
                    if (s.Length == 0)
                        return;
                    GetWidget(1).ytejvy.lgcrnc(pwweyr.bddbwd("", 61305), s);
                    GetWidget(1).ytejvy.lgcrnc(pwweyr.bddbwd("", 61461), s);
                }
                else
                {
                    //Turned off
                    string s = string.Empty;
                    // The same steps with the widgets swapped: widget 1 gets a state that is not
                    // off, and widget 0 gets the off state or, failing that, the name carried over
                    // from widget 1.
                    string found = FindAppearanceState(GetWidget(1), false);
                    if (found != null)
                        s = found;
                    if (s.Length != 0)
                    {
                        GetWidget(1).ytejvy.lgcrnc(pwweyr.bddbwd("", 61305), s);
                        GetWidget(1).ytejvy.lgcrnc(pwweyr.bddbwd("", 61461), s);
                    }

                    found = FindAppearanceState(GetWidget(0), true);
                    if (found != null)
                        s = found;
                    if (s.Length == 0)
                        return;
                    GetWidget(0).ytejvy.lgcrnc(pwweyr.bddbwd("", 61305), s);
                    GetWidget(0).ytejvy.lgcrnc(pwweyr.bddbwd("", 61461), s);
                }
            }
        }

        /// <summary>
        /// Gets the dictionary of the widget annotation at the index.
        /// </summary>
        private pwwelc GetWidget(int index)
        {
            // Callers check for length 5 first, so indexes 0 and 1 are in range; an entry of
            // another type makes the casts throw InvalidCastException.
            return (pwwelc)((pwweqr)((pwwekv)msesnb).nokhhs.ylqofg[index]).jmfldy;
        }

        /// <summary>
        /// Finds the first appearance state of the widget that is, or is not, the off state.
        /// </summary>
        /// <returns>The state name, or null if none was found.</returns>
        private static string FindAppearanceState(pwwelc widget, bool offState)
        {
            // The as-casts turn a missing entry, or one of another type, into null, so either
            // lookup can end the search with null.
            pwwelc appearance = widget.ytejvy[pwweyr.bddbwd("", 58504)] as pwwelc;
            if (appearance == null)
                return null;
            pwwelc states = appearance.ytejvy[pwweyr.bddbwd("", 62074)] as pwwelc;
            if (states == null)
                return null;
            // The first key in the Keys enumeration order whose match with the fixed string equals
            // offState wins, so offState true returns that exact key when present.
            foreach (string key in states.ytejvy.Keys)
            {
                if ((key == pwweyr.bddbwd("", 58050)) == offState)
                    return key;
            }
            return null;
        }

        #endregion //Check state

        #region Embedded Types
        public class TextBoxExportSettings : pwwern.cbqcwb
        {
            [pwwekf(pwweke.pmympf | pwweke.pmympi | pwweke.pmympm | pwweke.pmymqe)]
            public const string Opt = "/Opt";
            #region Class Members

            private static pwweku fieldType;
            /// <summary>
            /// On the first read the value is built by pwweks.dftdpc from this type, then cached
            /// for later reads.
            /// </summary>
            internal static pwweku FieldType
            {
                get
                {
                    pwweku toReturn = fieldType;
                    if (toReturn == null)
                    {
                        toReturn = pwweks.dftdpc(typeof(TextBoxExportSettings));
                        fieldType = toReturn;
                    }
                    return toReturn;
                }
            }

            #endregion
        }

        #endregion
    }
}
