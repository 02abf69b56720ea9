/*
 * Item of kind "File" that holds a path and a byte array; ynxudj requires wxevkg settings, builds
 * a wxevne validator over them and gives wrdbor when vdoehf rejects the path, otherwise the base
 * result.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class wxevmn : wxevmj
	{
		private string path;

		private byte[] data;

		public override string Name
		{
			get
			{
				return "File";
			}
		}

		public string ifknph
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"Path"
				});
				return this.path;
			}
			set
			{
				this.path = value;
			}
		}

		public byte[] ifknpi
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"Data"
				});
				return this.data;
			}
			set
			{
				this.data = value;
			}
		}

		public override wxevmi ynxudj(wxevjt context, Type destinationType, object value)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			wxevkg settings = (wxevkg)context.xsakvp(typeof(wxevkg));
			if (settings == null)
			{
				throw new InvalidOperationException("Value of Length is unknown.");
			}
			wxevne validator = new wxevne(settings);
			// Only the path field is checked, read directly so listeners are not notified; the
			// byte data plays no part.
			return (!validator.vdoehf(this.path)) ? wxevmi.wrdbor : base.ynxudj(context, destinationType, value);
		}
	}
}
