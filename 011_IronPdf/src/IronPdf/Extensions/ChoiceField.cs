using System;

namespace IronPdf.Extensions
{
    internal abstract class ChoiceField : pwwerl
    {
        #region Constructors

        /// <summary>
        /// Creates field annotation using a field template.
        /// </summary>
        /// <param name="template">Field template.</param>
        protected ChoiceField(pwweld template)
            : base(template)
        {
        }

        /// <summary>
        /// Creates field annotation using its existing field annotation dictionary.
        /// </summary>
        /// <param name="dictionary">Existing field annotation dictionary.</param>
        protected ChoiceField(pwwelc dictionary)
            : base(dictionary)
        {
        }

        #endregion //Constructors

        #region Protected Methods

        /// <summary>
        /// It is used to check whether the list contains the specified value.
        /// </summary>
        /// <param name="text">value that is searched</param>
        /// <returns>If not contained, it returns -1. If included, it returns index value.</returns>
        protected int FindOptionIndex(string text)
        {
            pwwekv options = (this as pwwelc).ytejvy.zfo(pwweyr.bddbwd("", 60111));
            if (options == null)
                return -1;

            int count = options.nokhhs.Count;
            for (int i = 0; i < count; i++)
            {
                pwwelj item = options.nokhhs[i];
                if (item is pwwemf)
                {
                    if (item.ToString() == text)
                        return i;
                }
                else if (item is pwwekv)
                {
                    pwwekv pair = (pwwekv)item;
                    if (pair.nokhhs.Count > 0)
                    {
                        if (pair.nokhhs[0].ToString() == text)
                            return i;
                    }
                }
            }
            return -1;
        }

        #endregion //Protected Methods

        #region Protected/Internal Methods

        /// <summary>
        /// Gets item text at the index.
        /// </summary>
        /// <param name="index">Index of the item</param>
        /// <returns></returns>
        protected string GetOptionText(int index)
        {
            pwwekv options = (this as pwwelc).ytejvy.zfo(pwweyr.bddbwd("", 61288));
            if (options == null)
                return string.Empty;

            int count = options.nokhhs.Count;
            if (index < 0)
                throw new ArgumentOutOfRangeException(pwweyr.bddbwd("", 58252));
            if (index < count)
            {
                pwwelj item = options.nokhhs[index];

                if (item is pwwemf)
                    return item.ToString();
                if (item is pwwekv)
                {
                    pwwekv pair = (pwwekv)item;

                    if (pair.nokhhs.Count > 0)
                        return pair.nokhhs[0].ToString();
                }
            }
            return string.Empty;
        }

        #endregion

        #region pwwekl overrides

        /// <summary>
        /// Returns field type.
        /// </summary>
        internal override pwweku yucroz
        {
            get { return ChoiceExportSettings.FieldType; }
        }

        #endregion
        
        #region Class Members

        public class ChoiceExportSettings : pwwerl.ijmtdv
        {
            [pwwekf(pwweke.pmympm | pwweke.pmymqe)]
            public const string I = "/I";
            [pwwekf(pwweke.pmympm | pwweke.pmymqe)]
            public const string Opt = "/Opt";
            [pwwekf(pwweke.pmympi | pwweke.pmymqe)]
            public const string TI = "/TI";
            #region Class Members
            private static pwweku fieldType;
            internal static pwweku FieldType
            {
                get
                {
                    pwweku toReturn = fieldType;
                    if (toReturn == null)
                    {
                        toReturn = pwweks.dftdpc(typeof(ChoiceExportSettings));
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
