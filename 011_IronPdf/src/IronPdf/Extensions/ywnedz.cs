/*
 * Maps enum members and message keys to strings, each built by passing a literal and a number
 * through ywnjqk.llstbl, then a second number from ywnjqh.llstbb, into ywnenj.jkpsbk. easuwe
 * builds one such string per ywnedk member. easuwf matches its key against two built strings and
 * fills the matching template with the supplied arguments. Neither method keeps state, and both
 * return an empty string when nothing matches.
 */
namespace IronPdf.Extensions
{
    internal static class ywnedz
    {
        public static string easuwe(ywnedk bhy)
        {
            // Each case builds its result afresh on every call. Cases that share a literal, such
            // as the two sql_backup cases, still pass different numbers, so their results need not
            // match.
            switch (bhy)
            {
                case ywnedk.sqlttd:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_backup", 63345), ywnjqh.llstbb(1582));
                case ywnedk.sqltte:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_backup", 57444), ywnjqh.llstbb(1583));
                case ywnedk.sqlttf:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_cmdexec", 61967), ywnjqh.llstbb(1584));
                case ywnedk.sqlttg:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_follower_failover", 60374), ywnjqh.llstbb(1585));
                case ywnedk.sqltti:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_jobs", 58172), ywnjqh.llstbb(1586));
                case ywnedk.sqltth:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_jobs", 60089), ywnjqh.llstbb(1227));
                case ywnedk.sqlttk:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_jobs", 60123), ywnjqh.llstbb(1587));
                case ywnedk.sqlttl:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_linked_servers", 58124), ywnjqh.llstbb(1588));
                case ywnedk.sqlttm:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_onchange_purge", 58611), ywnjqh.llstbb(1589));
                case ywnedk.sqlttn:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_onchange_updates", 63110), ywnjqh.llstbb(1022));
                case ywnedk.sqltto:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_server_roles", 58170), ywnjqh.llstbb(1590));
                case ywnedk.sqlttp:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_tsql", 59012), ywnjqh.llstbb(1591));
                case ywnedk.sqlttj:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_configuration", 62169), ywnjqh.llstbb(1592));
                case ywnedk.sqlttq:
                    return ywnenj.jkpsbk(ywnjqk.llstbl("sql_failover_cluster", 60023), ywnjqh.llstbb(1593));
                // Any ywnedk value without a case, including an integer cast to the enum, yields
                // an empty string rather than an exception.
                default:
                    return string.Empty;
            }
        }

        public static string easuwf(string bhz, params object[] bia)
        {
            string template = default;
            // A null key skips both comparisons and leaves template null.
            if (bhz != null)
            {
                if (bhz == ywnenj.jkpsbk(ywnjqk.llstbl("NullExceptionPreventionInUrlToPdf_LogErrorATM:", 62592), ywnjqh.llstbb(1594)))
                {
                    template = ywnenj.jkpsbk(ywnjqk.llstbl("acl_data_added", 61798), ywnjqh.llstbb(1596));
                }
                else if (bhz == ywnenj.jkpsbk(ywnjqk.llstbl("NullExceptionPreventionInUrlToPdf_LogErrorAMT:", 62564), ywnjqh.llstbb(1595)))
                {
                    template = ywnenj.jkpsbk(ywnjqk.llstbl("acl_data_changed", 63299), ywnjqh.llstbb(1597));
                }
            }
            // template is still null here when the key is null or equals neither built string, and
            // bia is then ignored.
            if (template == null) return string.Empty;
            // string.Format throws FormatException if the chosen template refers to an index
            // beyond the items in bia.
            return string.Format(template, bia);
        }
    }
}
