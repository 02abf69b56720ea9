/*
 * Holds four separate string-keyed hashtables, one of seytsi objects and three of strings, each
 * filled through its own setter, where a repeated key overwrites the earlier value. The getters
 * hand back the live tables, not copies, so any change a caller makes to a returned table shows up
 * in later reads.
 */
using System.Collections;

namespace IronPdf.Extensions
{

    internal sealed class KeyedValueSets
    {
        private readonly Hashtable objects;
        private readonly Hashtable firstValues;
        private readonly Hashtable secondValues;
        private readonly Hashtable thirdValues;

        public KeyedValueSets()
        {
            this.firstValues = new Hashtable();
            this.thirdValues = new Hashtable();
            this.secondValues = new Hashtable();
            this.objects = new Hashtable();
        }

        public void SetObject(string key, seytsi value)
        {
            this.objects[key] = value;
        }

        public void SetFirstValue(string key, string value)
        {
            this.firstValues[key] = value;
        }

        public void SetSecondValue(string key, string value)
        {
            this.secondValues[key] = value;
        }

        public void SetThirdValue(string key, string value)
        {
            this.thirdValues[key] = value;
        }

        public Hashtable GetObjects()
        {
            return this.objects;
        }

        public Hashtable GetFirstValues()
        {
            return this.firstValues;
        }

        public Hashtable GetSecondValues()
        {
            return this.secondValues;
        }

        public Hashtable GetThirdValues()
        {
            return this.thirdValues;
        }

    }

}
