/*
 * Collects layers in a Hashtable used as a set, plus an ordered nexabi list stored under huccbm at
 * construction. Add appends a layer's Reference to that list only the first time the layer is
 * seen, so the list keeps insertion order. Layers exposes the Hashtable keys, which have no such
 * order.
 */
namespace IronPdf.Extensions
{
	internal class PdfLayerCollection : nexacb, nexaas
	{
		/// <summary>
		/// Option1 is set inline; the other three are set in the static constructor.
		/// </summary>
		public static readonly nexacy Option1 = new nexacy(nexayx.ecopfq("", 58420));

		public static readonly nexacy Option2;

		public static readonly nexacy Option3;

		public static readonly nexacy Option4;

		internal System.Collections.Hashtable layers;

		internal nexabi order;

		internal nexacs reference;

		public System.Collections.ICollection Layers
		{
			get
			{
				return layers.Keys;
			}
		}

		public nexadd PdfObject => this;

		nexadd nexaas.qonehg => PdfObject;

		public nexacs Reference => reference;

		nexacs nexaas.qonehh => Reference;

		public nexacy BaseState
		{
			set
			{
				ubnuqm(nexacy.hucccg, value);
			}
		}

		public PdfLayerCollection(nexaer document)
			: base(nexacy.huccbn)
		{
			ubnuqm(nexacy.huccbm, order);
			reference = document.brljtn;
		}

		public void Add(PdfLayer layer)
		{
			// The layer is the key and its value stays null, so repeated adds leave order
			// unchanged.
			bool flag = layers.ContainsKey(layer);
			if (!flag)
			{
				order.tinwjt(layer.Reference);
				layers[layer] = null;
			}
		}

		static PdfLayerCollection()
		{
			Option2 = new nexacy(nexayx.ecopfq("", 62478));
			Option3 = new nexacy(nexayx.ecopfq("", 58403));
			Option4 = new nexacy(nexayx.ecopfq("", 59116));
		}
	}
}
