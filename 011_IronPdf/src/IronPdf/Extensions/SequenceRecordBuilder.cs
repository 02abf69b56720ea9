/*
 * Accumulates optional values into one tmkyxw instance through chained calls, then wraps that
 * instance's dnehie result in tmkzbr and tmkyhd when Build is called. Null arguments are skipped,
 * so callers can chain every With method without first checking which values exist.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class SequenceRecordBuilder
    {
        readonly tmkyxw elements = new tmkyxw();
        public SequenceRecordBuilder WithObject(tmkyqt value)
        {
            if (value != null)
            {
                this.elements.dnehia(value);
            }
            return this;
        }
        public SequenceRecordBuilder WithFirstEntry(tmkyrn entry)
        {
            if (entry != null)
            {
                this.elements.dnehhx(entry);
            }
            return this;
        }
        public SequenceRecordBuilder WithInteger(Org.BouncyCastle.Math.BigInteger number)
        {
            if (number != null)
            {
                // The BouncyCastle integer is wrapped in tmkynd before being passed to dnehhv,
                // unlike the other With methods, which pass their argument through unchanged.
                this.elements.dnehhv(new tmkynd(number));
            }
            return this;
        }
        public SequenceRecordBuilder WithSecondEntry(tmkyrn entry)
        {
            if (entry != null)
            {
                this.elements.dnehhz(entry);
            }
            return this;
        }
        public tmkyhd Build()
        {
            return new tmkyhd(new tmkzbr(this.elements.dnehie()));
        }
    }
}
