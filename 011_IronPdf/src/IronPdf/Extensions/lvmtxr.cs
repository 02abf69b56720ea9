/*
 * Walks outward from each input node by calling lvmtxk.dowqud repeatedly until it returns null,
 * and lazily yields the urkujn of each lvmtwt it reaches whose Name equals this Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal class lvmtxr : lvmtxk
    {
		
        private string name;

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public override IEnumerable<lvmtwz> xxfpat(lvmtwz root, IEnumerable<lvmtwz> nodes, bool option)
		{
			foreach (lvmtwz node in nodes)
			{
				// When Name is null, the start node and every non-lvmtwt item reached are also
				// yielded.
				if (this.Name == null)
				{
					yield return node;
				}
				lvmtwz current = node;
				for (;;)
				{
					lvmtwq container = current as lvmtwq;
					current = lvmtxk.dowqud(node, container, current);
					if (current == null)
					{
						break;
					}
					lvmtwt property = current as lvmtwt;
					if (property != null)
					{
						// A null Name still matches an lvmtwt whose own Name is null.
						if (property.Name == this.Name)
						{
							yield return property.urkujn;
						}
					}
					else if (this.Name == null)
					{
						yield return current;
					}
				}
			}
		}
		
    }
}
