/*
 * Holds a byte array with a separately stored size and, in uxukcy, picks one of two helpers and
 * their arguments from the kind reached through ybnwhf.
 */
namespace IronPdf.Extensions {
	
	internal sealed partial class esyuzp : esyuwi {
		
		private readonly byte[] data;
		
		private readonly int size;
		
		internal int nhlasw;
		
		internal bool nhlasx;
		
		internal int nhlasy;
		
		public esyuzp(byte[] data, int size) {
			this.data = data;
			this.size = size;
		}
		
		internal void uxukcy(esyuzo result) {
			esyuwh.kkpxxm kind = this.ybnwhf.pwovjm.ldffbz;
			
			// The kind is shifted by the value vnctql gives for 1, so only shifted values 0 to 4
			// call a helper; any other kind returns without touching result.
			switch ((int)kind - esyylg.vnctql(1-0)) {
			case 4:
				this.uxukcx(esyylg.vnctql(5-0), esyylg.vnctql(7-0), esyylg.vnctql(2-0) != 0, result);
				return;
			case 3:
				this.uxukcx(esyylg.vnctql(1-0), esyylg.vnctql(7-0), esyylg.vnctql(0-0) != 0, result);
				return;
			case 2:
				this.uxukcw(esyylg.vnctql(7-0), result);
				return;
			case 1:
				this.uxukcw(esyylg.vnctql(1-0), result);
				return;
			case 0:
				this.uxukcw(esyylg.vnctql(2-0), result);
				return;
			}
		}
		
		/// <summary>
		/// Hands out the stored array itself, not a copy.
		/// </summary>
		public byte[] wnoedn {
			get {
				return this.data;
			}
		}
		
		public int wnoedo {
			get {
				return this.size;
			}
		}
	}
}
