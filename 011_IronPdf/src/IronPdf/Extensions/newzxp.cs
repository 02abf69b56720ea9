/*
 * Holds one value as text parts plus flags. rufjmn and ynh read agmgwq as a number and negate it
 * when agmgwn is set, and ToString joins the parts back into text.
 */
namespace IronPdf.Extensions {
    internal class newzxp {
        public string agmgwk = string.Empty;
        public int agmgwl = -1;
        public bool agmgwm;
        public bool agmgwn;
        public bool agmgwo;
        public bool agmgwp;
        public string agmgwq = string.Empty;
        public string agmgwr = string.Empty;
        public string agmgws = string.Empty;
        public string agmgwt = string.Empty;

        public int rufjmn() {
            // int.Parse throws on empty, non-numeric or out-of-range text; with agmgwq "12" and
            // agmgwn set, the result is -12.
            int a = int.Parse(agmgwq);
            if (agmgwn) {
                a = -a;
            }
            return a;
        }

        public long ynh() {
            long a = long.Parse(agmgwq);
            if (agmgwn) {
                a = -a;
            }
            return a;
        }

        public override string ToString() {
            string a = agmgwr + agmgwk;

            // The number and its sign text are added only when agmgwm is set.
            if (agmgwm) {
                if (agmgwn) {
                    a += nexayx.ecopfq("", 62171);
                }
                a += agmgwq;
            }

            a += agmgwt;

            return a;
        }
    }
}
