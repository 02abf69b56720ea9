/*
 * Checks a license before handing off to the base check, and builds or reads license text from a
 * key pair. The first class is a license check. It fetches a vswlbm from the context and rejects
 * it unless its xidsrp value is in one configurable list and its vjasyr value is in a second. It
 * also rejects when a nullable flag is explicitly false while vjasyn is set. The second class
 * holds a key pair and license fields: nshiry fills the keys, nshirw turns the fields into
 * constraints and emits text, and nshirx reads text back with the same keys.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class vswlbo : vswleh
    {
        private string _primaryValues;
        private string _secondaryValues;
        private bool? _flagAllowed;
        public override string Name
        {
get
{
return vswlnh.clrklj(vswqqi.ymnhmw("", 60171), vswqqf.ymnhmm(1110));
}
        }
        /// <summary>
        /// The getter calls yadnut with Name and a label before returning the stored list, but the
        /// setter only stores it. An unset list stays null, which disables the matching check in
        /// xbyjlx.
        /// </summary>
        public string umapoi
        {
set
{
_primaryValues = value;
}
get
{
this.yadnut(new object[] {Name, vswlnh.clrklj(vswqqi.ymnhmw("", 59052), vswqqf.ymnhmm(1111)), });

return _primaryValues;
}
        }
        public string umapoj
        {
set
{
_secondaryValues = value;
}
get
{
this.yadnut(new object[] {Name, vswlnh.clrklj(vswqqi.ymnhmw("", 62345), vswqqf.ymnhmm(1112)), });

return _secondaryValues;
}
        }
        /// <summary>
        /// Null means "not configured" and skips the check. Only an explicit false can cause a
        /// rejection.
        /// </summary>
        public bool? umapok
        {
set
{
_flagAllowed = value;
}
get
{
this.yadnut(new object[] {Name, vswlnh.clrklj(vswqqi.ymnhmw("", 63110), vswqqf.ymnhmm(1113)), });

return _flagAllowed;
}
        }

        /// <summary>
        /// Checks run in order: context, license lookup, first list, second list, flag. The first
        /// failing check returns the rejection value from ymnhmm(7). Only when every configured
        /// check passes does the call fall through to the base implementation.
        /// </summary>
        public override vswleg xbyjlx(vswlag aydb, Type aydc, object aydd)
        {
            if (aydb == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60486), vswqqf.ymnhmm(1114)));
            }

            var license = (vswlbm)aydb.lwwdjs(typeof(vswlbm));
            if (license == null)
            {
                throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59327), vswqqf.ymnhmm(1115)));
            }

            var primaryList = _primaryValues;
            if (!string.IsNullOrEmpty(primaryList))
            {
                // Entries are trimmed before comparing, so spaces around separators are ignored.
                // For example, an entry read as " b" matches a current value "b" at index 1, so
                // index stays below Length and the check passes.
                var entries = primaryList.Split(new char[] { (char)vswqqf.ymnhmm(46), (char)vswqqf.ymnhmm(64) });
                var current = license.xidsrp(aydb);

                var index = 0;
                while (index < entries.Length)
                {
                    if (string.Equals(entries[index].Trim(), current, (StringComparison)vswqqf.ymnhmm(29)))
                    {
                        break;
                    }
                    index++;
                }
                // Reaching the end of the array means no entry matched.
                if (index == entries.Length)
                {
                    return (vswleg)vswqqf.ymnhmm(7);
                }
            }

            var secondaryList = _secondaryValues;
            if (!string.IsNullOrEmpty(secondaryList))
            {
                var entries = secondaryList.Split(new char[] { (char)vswqqf.ymnhmm(46), (char)vswqqf.ymnhmm(64) });
                var current = license.vjasyr;

                var index = 0;
                while (index < entries.Length)
                {
                    if (string.Equals(entries[index].Trim(), current, (StringComparison)vswqqf.ymnhmm(29)))
                    {
                        break;
                    }
                    index++;
                }
                if (index == entries.Length)
                {
                    return (vswleg)vswqqf.ymnhmm(7);
                }
            }

            // Rejects only when the flag is present and false and the license reports vjasyn; a
            // null flag or a true flag never rejects here.
            if (_flagAllowed.HasValue && !_flagAllowed.Value && license.vjasyn)
            {
                return (vswleg)vswqqf.ymnhmm(7);
            }

            return base.xbyjlx(aydb, aydc, aydd);
        }

/// <summary>
/// Maps arq to an int by switching on its difference from a base computed from ymnhmm lookups.
/// Listed cases return their own expression, and any other difference takes the default branch.
/// </summary>
internal static int smelns(int arq)
{
switch (arq - ~~((vswqqf.ymnhmm(1116) + vswqqf.ymnhmm(1117)) >> vswqqf.ymnhmm(7)))
{
case 1: return (vswqqf.ymnhmm(1118) ^ vswqqf.ymnhmm(1119)) + vswqqf.ymnhmm(1120);
case 8: return vswqqf.ymnhmm(1121) + vswqqf.ymnhmm(1122);
case 2: return vswqqf.ymnhmm(1123) - vswqqf.ymnhmm(1124) ^ vswqqf.ymnhmm(1125);
case 5: return -(-(vswqqf.ymnhmm(1126) - vswqqf.ymnhmm(1127)) ^ vswqqf.ymnhmm(1128));
case 0: return -((vswqqf.ymnhmm(1129) ^ vswqqf.ymnhmm(1130)) - vswqqf.ymnhmm(1131));
case 9: return vswqqf.ymnhmm(1132) + vswqqf.ymnhmm(1133) - vswqqf.ymnhmm(1134);
case 3: return -((vswqqf.ymnhmm(1135) - vswqqf.ymnhmm(1136) + vswqqf.ymnhmm(1137) ^ vswqqf.ymnhmm(1138)) << vswqqf.ymnhmm(1));
case 17: return ~-~-vswqqf.ymnhmm(243);
case 19: return ~((vswqqf.ymnhmm(1139) ^ vswqqf.ymnhmm(1140)) >> vswqqf.ymnhmm(2));
case 18: return ~(-((vswqqf.ymnhmm(1141) ^ vswqqf.ymnhmm(1142)) + vswqqf.ymnhmm(1143)) >> vswqqf.ymnhmm(6));
case 16: return (vswqqf.ymnhmm(1144) + vswqqf.ymnhmm(1145)) >> vswqqf.ymnhmm(35);
default: return ~((vswqqf.ymnhmm(1146) - vswqqf.ymnhmm(1147) ^ vswqqf.ymnhmm(1148)) >> vswqqf.ymnhmm(1));
}
}}

}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Carries a key pair plus the fields that nshirw writes into a license. The keys must be set
    /// before nshirw or nshirx are called, either through nshiry or through the two key properties.
    /// </summary>
    internal sealed class vswlbq
    {
        private string _secondaryKey;
        private string _primaryKey;
        private int _number;
        private DateTime? _expiry;
        private int? _firstLimit;
        private int? _secondLimit;
        private string _addressFilter;
        private string _domainFilter;
        private string _holder;
        private vswlbp _format;
        public vswlbp bcrkwm
        {
set
{
_format = value;
}
get
{
return _format;
}
        }
        public string bcrkwn
        {
set
{
_secondaryKey = value;
}
get
{
return _secondaryKey;
}
        }
        public string bcrkwo
        {
set
{
_primaryKey = value;
}
get
{
return _primaryKey;
}
        }
        public int bcrkwp
        {
set
{
_number = value;
}
get
{
return _number;
}
        }
        public string bcrkwq
        {
set
{
_holder = value;
}
get
{
return _holder;
}
        }
        public DateTime? bcrkwr
        {
set
{
// Drops the time of day, so a value with a time is stored as midnight of the same date; null stays
// null.
_expiry = (value is null) ? new Nullable<System.DateTime>() : value.Value.Date;
}
get
{
return _expiry;
}
        }
        public int? bcrkws
        {
set
{
_firstLimit = value;
}
get
{
return _firstLimit;
}
        }
        public int? bcrkwt
        {
set
{
_secondLimit = value;
}
get
{
return _secondLimit;
}
        }
        public string bcrkwu
        {
set
{
_addressFilter = value;
}
get
{
return _addressFilter;
}
        }
        public string bcrkwv
        {
set
{
_domainFilter = value;
}
get
{
return _domainFilter;
}
        }

        /// <summary>
        /// Both keys go to eclrhz in primary-then-secondary order. The number is written as text
        /// alongside the holder, and expiry is added only when set. Each optional constraint is
        /// attached only when it has data, so an empty quota, address or domain adds nothing.
        /// Output form depends on whether bcrkwm is left at its default. When arr is above the
        /// ymnhmm(0) value, the text passes through faddwp; the default of -1 asks for that.
        /// </summary>
        public string nshirw(int arr = -1)
        {
            var timeseries = new vswlbs((vswlas)vswkxn.eclrhz(bcrkwo, bcrkwn));

            var dateConstraint = new vswldh()
            {
                ydukgy = this.bcrkwp.ToString(),
                ydukgz = this.bcrkwq
            };
            if (this.bcrkwr != null)
            {
                dateConstraint.ydukhb = (DateTime?)this.bcrkwr;
            }

            var quotaConstraint = new vswlbn();
            if (this.bcrkws != null)
            {
                quotaConstraint.novxyb = this.bcrkws;
            }
            if (this.bcrkwt != null)
            {
                quotaConstraint.novxyc = this.bcrkwt;
            }
            // The quota constraint is added when either limit is set, even if the other stays
            // null.
            if (!(quotaConstraint.novxyb is null) || !(quotaConstraint.novxyc is null))
            {
                dateConstraint.ydukhj.Add(quotaConstraint);
            }

            if (!string.IsNullOrEmpty(this.bcrkwu))
            {
                var ipConstraint = new vswlbd();
                ipConstraint.vcqhkm = this.bcrkwu;
                dateConstraint.ydukhj.Add(ipConstraint);
            }

            if (!string.IsNullOrEmpty(this.bcrkwv))
            {
                var domainConstraint = new vswlbl();
                domainConstraint.yioqkd = this.bcrkwv;
                dateConstraint.ydukhj.Add(domainConstraint);
            }

            timeseries.upyunx(dateConstraint);

            // upyuoa runs after the constraint is attached and before icqeek produces the text.
            timeseries.upyuoa();

            string result;

            result = timeseries.icqeek((this.bcrkwm == default(vswlbp)) ? vswlnh.clrklj(vswqqi.ymnhmw("", 60944), vswqqf.ymnhmm(1149)) : vswlnh.clrklj(vswqqi.ymnhmw("", 63232), vswqqf.ymnhmm(995)));

            if (arr > vswqqf.ymnhmm(0))
            {
            result = vswlcx.faddwp(result, arr);
            }

            return result;
    }
        /// <summary>
        /// Loads ars with the same key pair nshirw uses and returns whatever upyuob reports for it.
        /// A null argument throws before any key use.
        /// </summary>
        public bool nshirx(string ars)
        {
            if (ars == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59882), vswqqf.ymnhmm(1150)));
            }
            var testcase = new vswlbs((vswlas)vswkxn.eclrhz(bcrkwo, bcrkwn));

            testcase.nuofxw(ars);

            return testcase.upyuob();
        }
        /// <summary>
        /// Generates a fresh pair with the chosen algorithm, iufxip by default. It overwrites both
        /// stored keys, so text built from the earlier pair is read with different keys afterward.
        /// </summary>
        public void nshiry(vswkxm art = vswkxm.iufxip)
        {
            var keyGenerator = new vswkxn(art);

            keyGenerator.eclric();

            bcrkwo = keyGenerator.wndtnn;
            bcrkwn = keyGenerator.wndtno;
        }
    }
}
