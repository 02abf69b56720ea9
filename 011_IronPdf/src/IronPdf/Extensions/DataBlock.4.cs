namespace IronPdf.Extensions {
	internal abstract class DataBlock {
		private byte[] data;
		private int position;

		internal DataBlock(byte[] initialData) => Data = initialData;

		internal byte[] Data
		{
			get => data;
			private set => data = value;
		}

		internal virtual int Position
		{
			get => position;
			set => position = value;
		}

		/// <summary>
		/// Swaps in a new buffer and resets Position, returning this instance as T so calls can
		/// chain; gives null if it isn't a T.
		/// </summary>
		protected T Load<T>(byte[] newData) where T : DataBlock {
			Data = newData;
			Position = ofoxdg.ryfcoj(0);
			return this as T;
		}
	}
}
