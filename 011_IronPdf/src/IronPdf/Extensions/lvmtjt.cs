/*
 * Records one class name or an array of them under docuzy, and sidkkb adds matching boolean flags
 * under docuhy. The single-bool form needs the single-name constructor. The bool-array form needs
 * the array constructor with the same count. Each form throws InvalidOperationException otherwise.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmtjt : lvmtep
    {
        public lvmtjt(string className) : base(lvmtfm.doculs)
        {
            dfisuc(lvmtfm.docuzy, new lvmtfm(className));
        }

        public lvmtjt(string[] classNames) : base(lvmtfm.doculs)
        {
            lvmtdw classes = new lvmtdw();

            for (var i = 0; i < classNames.Length; i += 1)
                classes.Add(new lvmtfm(classNames[i]));

            dfisuc(lvmtfm.docuzy, classes);
        }

        public void sidkkb(bool o)
        {
            var el = avnw(lvmtfm.docuzy);
            if (el is lvmtfm)
            {
                dfisuc(lvmtfm.docuhy, new lvmtdx(o));
            } else
            {
                throw new InvalidOperationException(lvmxri.dykfqh(288786));
            }
        }

        public void sidkkb(bool[] o)
        {
            var el = avnw(lvmtfm.docuzy);
            if (!(el is lvmtdw))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(289146));
            }
            // The counts must match: three names need three flags, taken in the same order as the
            // names.
            if (((lvmtdw)el).bldndi == o.Length)
            {
                lvmtdw arr = new lvmtdw();
                    for (var i = 0; i < o.Length; i += 1)
                        arr.Add(new lvmtdx(o[i]));
                dfisuc(lvmtfm.docuhy, arr);
            } else
            {
                throw new InvalidOperationException(lvmxri.dykfqh(288937));
            }
        }
    }
}
