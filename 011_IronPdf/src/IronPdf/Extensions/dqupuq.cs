/*
 * An ordered list of raw values in the dqupuo model, reporting IsArray as true. Add appends with
 * no checks, so nulls and duplicates stay. ToString writes the list through a new dqupun set up
 * from omqrub.
 */
using System.Collections.Generic;
 
namespace IronPdf.Extensions
{
    internal sealed class dqupuq : dqupuo
    {
        private List<object> items;

        public List<object> Items
        {
            get { return items; }
            set { items= value; }
        }
        public override bool IsArray
        {
            get
            {
                return true;
            }
        }

        public dqupuq()
        {
            this.Items = new List<object>();
        }

        public override void Add(object value)
        {
            Items.Add(value);
        }

        public override string  ToString()
        {
            dqupun jw = new dqupun { iotlga = omqrub };
            jw.ecotxm(this);
            return jw.ToString();
        }
    }
}
