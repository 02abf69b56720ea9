/*
 * Holds a copied slice of a string array, set by a start index and a count, and exposes its length
 * and elements by index.
 */
namespace IronPdf.Extensions
{
	class MyStringView : MyStringViewInterface
	{
		private readonly MyString[] value;

		private static MyString[] subArray(MyString[] value, int beginIndex, int b) {
			MyString[] c = new MyString[b];
			for (int i = Base.SetI(0); i < b; i += Base.SetI(1))
				c[i] = value[beginIndex + i];
			return c;
		}
		
		public MyStringView(MyString[] value, int a, int b) {
			// The slice is a new array, so later changes to the source array's slots don't show
			// here.
			this.value = subArray(value, a, b);
		}
		
		public virtual int length
		{
			get { return value.Length; }
		}

		public virtual MyString charAt(int index)
		{
			return value[index];
		}
	}

}
