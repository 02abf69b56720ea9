/*
 * Holds one named key/value pair of the dqupuo model and reports IsProperty as true. Construction
 * requires a non-null key. Add grows a held dqupuq in place and otherwise overwrites Value.
 * ToString writes the pair through a new dqupun set up from omqrub.
 */
using System;
 
namespace IronPdf.Extensions
{
    internal sealed class dqupup:dqupuo
    {
        private string key;
        private object propertyValue;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public object Value
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }
        public override bool IsProperty
        {
            get
            {
                return true;
            }
        }

        public dqupup(string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            this.Key = key;
        }

        public dqupup(string key, object value)
            : this(key)
        {
            this.Value = value;
        }

        public override void Add(object value)
        {
            // With Value a dqupuq of two items, Add(5) leaves three items in that same list; with
            // Value 5, Add(6) replaces it by 6.
            if (this.Value is dqupuq)
            {
                ((dqupuq)this.Value).Add(value);
            }
            else
            {
                this.Value = value;
            }
        }

        public override string  ToString()
        {
            dqupun jw = new dqupun { iotlga = omqrub };
            jw.ecotxn(this);
            return jw.ToString();
        }
    }
}
