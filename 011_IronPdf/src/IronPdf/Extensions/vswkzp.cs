/*
 * vswkzp holds three option objects (vswkzm, vswkzn, vswkzo), a string, vswlct settings and a
 * flag. This is the same set of members as vswkzr, minus the vswkzq context. Only the option
 * objects are created at construction, so the string and settings start null and the flag starts
 * false.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswkzp
    {
        private vswkzm primaryOptions;
        private vswkzn secondaryOptions;
        private vswkzo tertiaryOptions;
        private string text;
        private vswlct settings;
        private bool flag;
        public vswkzm sknrvc
        {
            get
            {
                return this.primaryOptions;
            }
            set
            {
                this.primaryOptions = value;
            }
        }
        
        public vswkzn sknrvd
        {
            get
            {
                return this.secondaryOptions;
            }
            set
            {
                this.secondaryOptions = value;
            }
        }
        
        public vswkzo sknrve
        {
            get
            {
                return this.tertiaryOptions;
            }
            set
            {
                this.tertiaryOptions = value;
            }
        }
        
        public string sknrvf
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
        
        public vswlct sknrvg
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }
        
        public bool sknrvh
        {
            get
            {
                return this.flag;
            }
            set
            {
                this.flag = value;
            }
        }
        /// <summary>
        /// Each instance gets its own option objects. A caller who replaces one through its setter
        /// changes only that instance.
        /// </summary>
        public vswkzp()
        {
            this.sknrvc = new vswkzm();
            this.sknrve = new vswkzo();
            this.sknrvd = new vswkzn();
        }
    
    }

}
