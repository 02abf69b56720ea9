/*
 * Walks from each input node by calling lvmtxk.dowqud until it returns null, and lazily yields the
 * urkujn of each lvmtwt reached whose Name equals an entry of fqsyho; the start node itself is
 * never tested.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal class lvmtxs : lvmtxk
    {
		
        private List<string> names;

		public List<string> fqsyho
		{
			get
			{
				return this.names;
			}
			set
			{
				this.names = value;
			}
		}

		public override IEnumerable<lvmtwz> xxfpat(lvmtwz root, IEnumerable<lvmtwz> nodes, bool option)
		{
			foreach (lvmtwz node in nodes)
			{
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
						// Each equal entry yields once, so a name listed twice yields the same
						// urkujn twice; a null fqsyho throws here.
						using (List<string>.Enumerator enumerator = this.fqsyho.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								if (property.Name == enumerator.Current)
								{
									yield return property.urkujn;
								}
							}
						}                        
					}
				}
			}
		}
	}
}
