/*
 * Accumulates a list of text and number items. Consecutive texts merge into one string, and
 * consecutive accepted numbers merge into one sum. lastText and lastNumber track the list's last
 * entry, and adding one kind resets the other, so the next item of that kind starts a new entry.
 */
using System.Collections;
 
namespace IronPdf.Extensions
{ 
	internal sealed class fvdyrm
	{
		private string lastText;

		private float lastNumber = fvedlp.igfdbu(15);

		private readonly ArrayList items = new ArrayList();

		public fvdyrm()
		{
		}

		public fvdyrm(string text)
		{
			this.hnjnfb(text);
		}
		 
		private void ReplaceLast(object value)
		{
			this.fashcm[this.fashcm.Count - fvedlp.igfdbs(1)] = value;
		}

		internal ArrayList fashcm
		{
			get
			{
				return this.items;
            }
		}

		public void hnjnez(fvdypz number)
		{
			this.hnjnfa((float)number.ctyedo);
		}

		public void hnjnfa(float number)
		{
            if (Extensions.fvdyet.qojhzj(number, fvedlp.igfdbu(1)))
            {
                if (!float.IsNaN(this.lastNumber))
                {
                    // For example, 2 then 3, both accepted by qojhzj, leave one entry of 5. A sum
                    // that qojhzj rejects removes the entry instead.
                    this.lastNumber = this.lastNumber + number;
                    if (Extensions.fvdyet.qojhzj(this.lastNumber, fvedlp.igfdbu(1)))
                    {
                        this.ReplaceLast(this.lastNumber);
                    }
                    else
                    {
                        this.fashcm.RemoveAt(this.fashcm.Count - fvedlp.igfdbs(1));
                        this.lastNumber = fvedlp.igfdbu(15);
                    }
                }
                else
                {
                    this.lastNumber = number;
                    this.fashcm.Add(this.lastNumber);
                }
                this.lastText = null;
            }
        }

		public void hnjnfb(string text)
		{
			if (text.Length > fvedlp.igfdbs(0))
			{
				if (this.lastText != null)
				{
					// Strings are immutable, so the joined string has to be written back over the
					// list's last entry.
					this.lastText += text;
					this.ReplaceLast(this.lastText);
				}
				else
				{
					this.lastText = text;
					this.fashcm.Add(this.lastText);
				}
				this.lastNumber = fvedlp.igfdbu(15);
			}
		}
	}
}
