/*
 * Holds one hidden static timestamp, BuildDate, parsed once at type initialization with invariant
 * culture from a value and an exact format that are both returned by seyvvz.vgnykm.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static class BuildInfo
    {
        /// <summary>
        /// ParseExact throws FormatException during type initialization if the value does not match
        /// the exact format.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static readonly DateTime BuildDate = DateTime.ParseExact(seyvvz.vgnykm("µëùåäÈÅåÅåÔìÌ~àäøêì~àéçÔøìàãåè~ôàâåÌ~øàöã~ùçïæ~ØÈáðååãøù~çíØþ~áêð±áêðêñêÌñÌ|ñáåãñãÈäøêì~ïêäâò~åäå~ïêäâò~íÞîæä~àåéÈÙøíôÏ}Ì~~Ø~Ì~}Ì~~ØìäùéÏøÏ<Ô±Þ±Ô±Ö<Ö±Ú±Ö±Ú±Ö±í", 61867), seyvvz.vgnykm("§ð÷ÅÒà÷çäÖååà~Óê÷ëèæ~ÀåÔÞäç~¥Ö~Ó~¥~¥Ö~ÃîéçÑÛô¶íçì~õÕëêò±ÞôôÏì±Ôõ¶Ù¶ÔÔÕÈâÑ÷Ç~áà~ÞôôÏì~àáâ~Î", 62741), System.Globalization.CultureInfo.InvariantCulture);
    }
}
