/*
 * Combo box choice field whose selection is kept as a text value in the field dictionary and
 * turned into an index through the option list handled by ChoiceField. Reading SelectedIndex
 * fetches a string entry and maps it to a position with FindOptionIndex. Writing it maps the
 * position back to option text with GetOptionText, or uses a fixed string for -1, and stores that
 * text. The msesnb setter accepts a pwwemf or a pwwelm value, then assigns SelectedIndex to itself
 * so the stored text is read and written again. The field type comes from a value that the nested
 * ComboBoxExportSettings computes once and caches.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Combo box field.
    /// </summary>
    internal sealed class ComboBoxField : ChoiceField
    {
        #region Constructors-Destructor

        /// <summary>
        /// Creates combo box field from a template.
        /// </summary>
        /// <param name="template">Field template for the combo box field.</param>
        internal ComboBoxField(pwweld template)
            : base(template)
        {
        }

        /// <summary>
        /// Creates combo box field from a field dictionary.
        /// </summary>
        /// <param name="dictionary">Field dictionary for the field.</param>
        internal ComboBoxField(pwwelc dictionary)
            : base(dictionary)
        {
        }

        #endregion //Constructors-Destructor

        #region Properties

        /// <summary>
        /// Returns field type.
        /// </summary>
        internal override pwweku yucroz
        {
            get { return ComboBoxExportSettings.FieldType; }
        }

        /// <summary>
        /// Gets or sets an index of the selected item.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                string text = (this as pwwelc).ytejvy.lgcrnd(pwweyr.bddbwd("", 60841));
                // FindOptionIndex gives -1 when the option array is missing or no option text
                // matches, so an unset or unknown value reads as -1.
                return FindOptionIndex(text);
            }
            set
            {
                string text;
                // -1 is written as a fixed string and never looked up; other indexes go through
                // GetOptionText, so an index past the end stores an empty string (index 5 with 3
                // options stores "").
                if (value != -1)
                    text = GetOptionText(value);
                else
                    text = pwweyr.bddbwd("", 58050);
                (this as pwwelc).ytejvy.lgcrnc(pwweyr.bddbwd("", 58241), text);
            }
        }

        #endregion

        #region pwwelq overrides

        /// <summary>
        /// Gets widget annotation dictionary of the field.
        /// </summary>
        public override pwwelj msesnb
        {
            get
            {
                return (this as pwwelc).ytejvy[pwweyr.bddbwd("", 61998)];
            }
            set
            {
                #region Preconditions

                // The setter refuses any change while msesnc is true.
                if (msesnc)
                    throw new InvalidOperationException(pwweyr.bddbwd("", 63314));

                #endregion

                if (value is pwwemf)
                {
                    (this as pwwelc).ytejvy[pwweyr.bddbwd("", 59389)] = value;
                    // Self-assignment runs the getter's lookup and the setter's write, so the
                    // stored text is rewritten after the entry changes.
                    SelectedIndex = SelectedIndex;
                }
                else if (value is pwwelm)
                {
                    // A pwwelm value is added only when no option is currently selected; otherwise
                    // it is ignored.
                    if (SelectedIndex == -1)
                    {
                        try
                        {
                            // This takes the sixth entry of the dictionary's Values by position
                            // and appends to its nokhhs; any exception is swallowed, so the setter
                            // returns without an error.
                            var kids = (pwwekv)((pwwelj[])(this as pwwelc).ytejvy.Values)[5];
                            kids.nokhhs.Add(value);
                            SelectedIndex = SelectedIndex;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                    throw new NotSupportedException(pwweyr.bddbwd("", 61366));
            }
        }

        #endregion

        #region Embedded Types
        public class ComboBoxExportSettings : pwwerl.ijmtdv
        {
            #region Class Members

            private static pwweku fieldType;
            /// <summary>
            /// On the first read the value is built by pwweks.dftdpc from the type, then cached in
            /// the static field for later reads.
            /// </summary>
            internal static pwweku FieldType
            {
                get
                {
                    pwweku toReturn = fieldType;

                    if (toReturn == null)
                    {
                        toReturn = pwweks.dftdpc(typeof(ComboBoxExportSettings));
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
