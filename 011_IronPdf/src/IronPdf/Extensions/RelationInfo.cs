/*
 * Wraps one part to expose its relation's index, id and offset, plus a description: a fixed string
 * for two part types, otherwise the runtime type name.
 */
namespace IronPdf.Extensions {
	internal class RelationInfo {
		private readonly lmbukc part;
		internal RelationInfo (lmbukc target)
		{
			part = target;
		}

		public int Index {
			get { return part.geguoq.gmdepo; }
		}

		public lmbukd Id {
			get { return part.geguoq; }
		}

		public int Offset {
			get { return part.geguoq.gmdepp; }
		}

		public string Description {
			get {
				if (part is lmbujf) return lmbyha.ykscjw (397432);
				if (part is lmbujm) return lmbyha.ykscjw (397426);
				return part.GetType ().Name;
			}
		}
	}
}
