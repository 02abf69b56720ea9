using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswowt : vswoxa
	{
      private int position;

		/// <summary>
		/// Creates an object for a String.
		/// </summary>
		public vswowt(string text) : base(vswqqf.ymnhmm(0), text)
		{
		}

		/// <summary>
		/// Creates an object for a byte Array.
		/// </summary>
		public vswowt(byte[] bytes) : base(vswqqf.ymnhmm(0), bytes)
		{
		}

		/// <summary>
		/// Creates an object of the given length, filled with a fill byte.
		/// </summary>
		public vswowt(int length) : base(vswqqf.ymnhmm(0), (byte[])null)
		{
			xmplcd = new byte[length];
			for (int i = vswqqf.ymnhmm(0); i < length; i += vswqqf.ymnhmm(1))
			{
				xmplcd[i] = (byte)vswqqf.ymnhmm(38);
			}
		}

		/// <summary>
		/// Creates an object specified by the type.
		/// </summary>
		public vswowt(int type, string text) : base(type, text)
		{
		}

		/// <summary>
		/// Creates an object specified by the type.
		/// </summary>
		public vswowt(int type, byte[] bytes) : base(type, bytes)
		{
		}

		public override void ymtwms( vswoyo writer, Stream stream )
		{
			if (stream is vswoux)
			{
				smcpln = ((vswoux)stream).ptvebs;
			}
			base.ymtwms(writer, stream);
		}

      public int smcpln
      {
         get
         {
            return position;
         }

         private set
         {
            position = value;
         }
      }
      public int smcplo
      {
         get
         {
            int noBytes;
            if (xmplcd != null)
            {
               noBytes = 0;
            }
            else
            {
               noBytes = 1;
            }
            if (noBytes == 0)
            {
               return xmplcd.Length;
            }
            return vswqqf.ymnhmm(0);
            
         }
      }
   }
}
