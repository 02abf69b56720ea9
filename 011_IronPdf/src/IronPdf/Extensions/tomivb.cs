/*
 * Gathers the criteria tomiuz uses: one options object per check (cvdtmv, cvdtmw, cvdtmx), a
 * further tomiur section, a key string that turns signing on when non-empty, a tomixl section and
 * a flag copied onto the report and summary.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomivb
    {
        private tomiva firstOptions;

        private tomiup secondOptions;

        private tomiuq thirdOptions;

        private tomiur fourthOptions;

        /// <summary>
        /// Left null by the constructor, so signing stays off until a key is set.
        /// </summary>
        private string keyValue;

        private tomixl extraOptions;

        /// <summary>
        /// Defaults to false; tomiuz copies it into fvhxvz of both the report and the summary.
        /// </summary>
        private bool flag;

        public tomiva cvdtmv
        {
            get
            {
                return firstOptions;
            }
            set
            {
                firstOptions = value;
            }
        }

        public tomiup cvdtmw
        {
            get
            {
                return secondOptions;
            }
            set
            {
                secondOptions = value;
            }
        }

        public tomiuq cvdtmx
        {
            get
            {
                return thirdOptions;
            }
            set
            {
                thirdOptions = value;
            }
        }

        public tomiur cvdtmy
        {
            get
            {
                return fourthOptions;
            }
            set
            {
                fourthOptions = value;
            }
        }

        public string cvdtmz
        {
            get
            {
                return keyValue;
            }
            set
            {
                keyValue = value;
            }
        }

        public tomixl cvdtna
        {
            get
            {
                return extraOptions;
            }
            set
            {
                extraOptions = value;
            }
        }

        public bool cvdtnb
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        /// <summary>
        /// Creates the four option sections so tomiuz can pass them to the checks without null
        /// checks; cvdtna stays null.
        /// </summary>
        public tomivb()
        {
            firstOptions = new tomiva();
            cvdtmw = new tomiup();
            cvdtmx = new tomiuq();
            cvdtmy = new tomiur();
        }
    }
}
