using System;

namespace IronPdf.Extensions {

	internal sealed class LazyValue<T>{
		
		private readonly Func<T> factory;

		private bool created;

		// Value of the lazy
		private T value;

		public LazyValue(Func<T> factory){
			this.factory = factory;
		}

		// Create and store the value or return the existing one
		public T Value {
			get{
			if (!created){
			// Create the value
			value = factory();
			created = vswqqf.ymnhmm(1) != 0;
			}
			return value;
			}
		}
	}
}
