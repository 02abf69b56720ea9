/*
 * Holds one required element and two tagged companion values, which can be read back from a
 * sequence or written out again. The sequence constructor takes the first item as the required
 * element and sorts the later items by their tag number. ytrncv reverses this: it places the
 * required element first, then the optional value under tag 0 if it is set, then the tagged value,
 * and wraps the result in a wwbjgf.
 */
using System.Collections;
using IronPdf.Core.wwbpcb;
namespace IronPdf.Extensions
{
        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        internal class wwbjhi   : wwbjeb
          {
            
        /// <summary>
        /// Required first item, which is always placed first in the output of ytrncv.
        /// </summary>
        private wwbjhh element;
        
        /// <summary>
        /// Written under tag 0 only when it is not null.
        /// </summary>
        private wwbjeh optionalElement;
        
        private wwbjeh taggedElement;

        /// <summary>
        /// Stores the values as given. No null checks are made here.
        /// </summary>
        public wwbjhi(wwbjhh firstElement, wwbjeh optionalValue, wwbjeh taggedValue)
          {
            this.element = firstElement;
            this.optionalElement = optionalValue;
            this.taggedElement = taggedValue;
          }

        
        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        public wwbjhi(wwbjek sequence)
          {
            IEnumerator enumerator = sequence.GetEnumerator();
            // The sequence must have at least one item, and that first item must be a wwbjek, or
            // the cast or the read of Current fails.
            enumerator.MoveNext();
            this.element = new wwbjhh((wwbjek) enumerator.Current);
            while (enumerator.MoveNext())
              {
                wwbjgn tagged = (wwbjgn) enumerator.Current;
                // Items with any other tag are skipped. A repeated tag overwrites the value read
                // earlier.
                if (tagged.wwewyz == 0)
                  this.optionalElement = (wwbjeh) (object) tagged.auvu();
                else if (tagged.wwewyz == wwbpct.dulxbi(2))
                  this.taggedElement = (wwbjeh) (object) tagged.auvu();
              }
          }

        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        public wwbjhh mpkinh
          {
            get
              {
                return this.element;
              }
          }

        
        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        public wwbjeh OptionalElement
          {
            get
              {
                return this.optionalElement;
              }
          }

        
        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        public wwbjeh mpkini
          {
            get
              {
                return this.taggedElement;
              }
          }

        /// <s>  
        /// 
        /// INTERNAL USE ONLY
        /// 
        /// </s>  
        public override wwbjeg ytrncv()
          {
            wwbjeb[] first = new wwbjeb[wwbpct.dulxbi(1)];
            first[wwbpct.dulxbi(0)] = this.element;
            wwbjec a = new wwbjec(first);
            int num1;
            // num1 is 0 only when an optional value exists, which selects the branch that adds it.
            if (this.optionalElement != null)
              num1 = 0;
            else
              num1 = 1;
            if (num1 == 0)
              {
                wwbjeb[] optional = new wwbjeb[wwbpct.dulxbi(1)];
                optional[wwbpct.dulxbi(0)] = new wwbjgn(wwbpct.dulxbi(0), (wwbjeb) this.optionalElement);
                a.Add(optional);
              }
            // Unlike the optional value, this one is added without a null check, so its tagged
            // wrapper is always written.
            wwbjeb[] tagged = new wwbjeb[wwbpct.dulxbi(1)];
            tagged[wwbpct.dulxbi(0)] = new wwbjgn(wwbpct.dulxbi(2), (wwbjeb) this.taggedElement);
            a.Add(tagged);
            return new wwbjgf(a);
          }
    }
}
