/*
 * Declares four private nested enumerations in one part of a partial class; none assigns explicit
 * values, so each member's value is its zero-based position.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esyydb : esyycw, esyyaz, esyyba
    {
        /// <summary>
        /// Fifteen members give values 0 through 14; inserting or reordering members shifts every
        /// later value.
        /// </summary>
        enum jjyovy
        {
            gdijgs,
            gdijgt,
            gdijgu,
            gdijgv,
            gdijgw,
            gdijgx,
            gdijgy,
            gdijgz,
            gdijha,
            gdijhb,
            gdijhc,
            gdijhd,
            gdijhe,
            gdijhf,
            gdijhg
        }

        enum jjyowa
        {
            qthkkl,
            qthkkm,
            qthkkn,
            qthkko
        }

        enum jjyowb
        {
            yrgicz,
            yrgida,
            yrgidb
        }

        enum jjyowd
        {
            ljdnhp,
            ljdnhq,
            ljdnhr,
            ljdnhs,
            ljdnht,
            ljdnhu
        }
    }
}
