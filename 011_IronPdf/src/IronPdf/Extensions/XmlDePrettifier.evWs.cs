/*
 * Helper steps that share a text buffer and read position held in fhhtpy. Method records a new
 * position and reports the span since the previous one. ShiftStatesAsync either delegates or moves
 * stored values down one slot. ReadNextCharAsync reads the character at the current position,
 * advances the position and passes the character on.
 */
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class XmlDePrettifier : dquyaz, dquxzc, dquxzd
    {
        private dquxyp<int, int, int, bool> Method(int currPos, int beginIndex, int sizeStatus, int sizeText, char L)
        {
            if (fhhtrs == 0 && beginIndex > dquyjj.rdaihh(0))
            {
                var calcIndex = sizeStatus + beginIndex;
                var start = sizeStatus;
                // countable is the span left after both offsets: currPos 20, sizeStatus 3 and
                // beginIndex 5 give 12 items, starting at index 8.
                var countable = currPos - sizeStatus - beginIndex;

                wwwlxo(calcIndex, start, countable);
            }

            var previousIndex = fhhtpy.hpwgpq;
            var textLength = currPos - beginIndex;
            var endIndex = sizeText;

            // Storing currPos here makes it the previousIndex reported by the next call.
            fhhtpy.hpwgpq = currPos;

            // textLength is currPos minus beginIndex, so currPos 20 with beginIndex 5 gives 15.
            return new dquxyp<int, int, int, bool>(previousIndex, textLength, endIndex, L == dquyjj.rdaihh(50));
        }

        private Task ShiftStatesAsync()
        {
            fhhtrv = dquyjj.rdaihh(0);

            // When fhhtrj matches the looked-up value, no values are moved and wwwmeb's task is
            // returned instead.
            if ((int)fhhtrj == dquyjj.rdaihh(59))
                return wwwmeb();

            // Order matters here: fhhtpz must take fhhtqa before fhhtqa is overwritten with
            // fhhtqb.
            fhhtpz = fhhtqa;
            fhhtqa = fhhtqb;

            return Task.CompletedTask;
        }

        private Task<bool> ContinueAsync()
        {
            return wwwmei(null);
        }

        private Task CorrectAlignmentAsync()
        {
            return wwwmem((XmlNodeType)dquyjj.rdaihh(13));
        }

        private Task ReadNextCharAsync()
        {
            // The character is read before the position moves, so each call consumes the character
            // the position pointed at.
            var current = fhhtpy.hpwgpp[fhhtpy.hpwgpq];

            if (current != dquyjj.rdaihh(76) && current != dquyjj.rdaihh(75))
                wwwmap(dquyji.rdaihe(739435), dquyji.rdaihe(739433));

            fhhtpy.hpwgpq += dquyjj.rdaihh(1);

            return wwwmer(current, dquyjj.rdaihh(0) != 0);
        }
    }
}
