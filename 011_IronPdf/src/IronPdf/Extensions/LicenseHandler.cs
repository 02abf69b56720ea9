using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the type and the data of a license key.
	/// </summary>
	internal sealed class LicenseHandler
	{
		/// <summary>
		/// The license bytes
		/// </summary>
		private byte[] _licensebytes;

		/// <summary>
		/// The license key type.
		/// </summary>
		private LicenseKeyType _licensekeytype;

		/// <summary>
		/// Gets or sets the license bytes.
		/// </summary>
		/// <value>
		/// The license bytes.
		/// </value>
		public byte[] LicenseBytes
		{
			get
			{
				return this._licensebytes;
			}
			set
			{
				this._licensebytes = value;
			}
		}

		/// <summary>
		/// Gets or sets the type of the license key.
		/// </summary>
		/// <value>
		/// The type of the license key.
		/// </value>
		public LicenseKeyType LicenseKeyType
		{
			get
			{
				return this._licensekeytype;
			}
			set
			{
				this._licensekeytype = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseHandler"/> class.
		/// </summary>
		public LicenseHandler()
		{
			this.LicenseKeyType = LicenseKeyType.Trial;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseHandler"/> class.
		/// </summary>
		/// <param name="license_key_type">Type of the license_key.</param>
		public LicenseHandler(LicenseKeyType license_key_type)
		{
			this.LicenseKeyType = license_key_type;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseHandler"/> class.
		/// </summary>
		/// <param name="license_key_type">Type of the license_key.</param>
		/// <param name="license_bytes">The license_bytes.</param>
		public LicenseHandler(LicenseKeyType license_key_type, byte[] license_bytes)
		{
			this.LicenseKeyType = license_key_type;
			this.LicenseBytes = license_bytes;
		}

		/// <summary>
		/// Gets textual representation of the license.
		/// </summary>
		/// <param name="groupLength">The length of the character groups.</param>
		/// <returns>
		/// A textual representation of the license.
		/// </returns>
		public string GetText(int groupLength = 5)
        {
            return LicenseKeyFormat.Group(ComposeText(LicenseKeyType, LicenseBytes), groupLength);
        }

		/// <summary>
		/// Checks whether the signature of the license text matches its data.
		/// </summary>
		/// <param name="text">The license text.</param>
		/// <returns>True, if the license text is valid; else false.</returns>
		public static bool IsValid(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException("โڍpۺۻڡכցױձץ׭CڤԄӲإ؍ټٻӓܡރ߁ܺVۆވذ޿ދ۽ݿ߸ݧ׾\ueac6ג٫ֳײۘԟѓڝҳӻؕҴԹԺ\u08ed\u07f7࡝ॷ੧ा૵୯ୱझط\u0b79ऩ");
            }
            if (text.Length == 0)
            {
                throw new ArgumentException("โڍpۺۻڡכցױձץ׭CڤԄӲإ؍ټٻӓܡރ߁ܺVۆވذ޿ދ۽ݿ߸ݧ׾\ueac6ג٫ֳײۘԟѓڝҳӻؕҴԹԺ\u08ed\u07f7࡝ॷ੧ा૵୯ୱझط\u0b79ऩ");
            }
            ICryptoProvider cryptoProvider = GetCryptoProvider();
            LicenseKeyType keyType = (LicenseKeyType)LicenseKeyFormat.ReadKeyType(text);
            byte[] data = LicenseKeyFormat.ReadData(text);
            byte[] signature = LicenseKeyFormat.Sign(cryptoProvider, keyType, data);
            return LicenseKeyFormat.Verify(text, signature, data);
        }

		private string ComposeText(LicenseKeyType keyType, byte[] data)
        {
            byte[] signature = LicenseKeyFormat.Sign(GetCryptoProvider(), keyType, data);
            return LicenseKeyFormat.Compose((int)keyType, signature, data);
        }

		private static ICryptoProvider GetCryptoProvider()
        {
            ICryptoProvider cryptoProvider = (ICryptoProvider)LicenseServices.Provider.GetService(typeof(ICryptoProvider));
            if (cryptoProvider == null)
            {
                throw new InvalidOperationException("ػ۴آכܑۓރ߅ۿڴ۹ۼ؂ډپـحօ٢ܧ܉ۯܭپ࠽࢏ࠀࡓࡅࢭࡡԖղज़ࡺࡳ०ܺൕ२ܔॡ๎আࡒखٲݒࢦࢮܐࢶࢼۺे܂ኳಚ܏߮ࡏࢽࠈ\u0933\u0899\u08dc࡙੓ั\u0979මଘ๊\u0a6d\u0a6c୙ුຸ\u0aa2\u0c51ण़ୟऀൡġ୻Ăயࠄ६\u0ae6\u0ae6\u09ee౰੨ୢॲ\u0b69੓ের\u0c69౭ೊ\u0b76೎ೋௐޞ");
            }
            return cryptoProvider;
        }
    }
}
