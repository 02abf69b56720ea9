/*
 * Holds five public settings fields, with one constructor that fills in defaults and a copy
 * constructor that duplicates another instance field by field.
 */
namespace Iron.Pdf.Extensions
{
	internal class ExtensionSettings
	{
		public string PrimaryText;
		public string SecondaryText;
		public bool IsEnabled;
		public string TertiaryText;
		public string ExtraText;

		public ExtensionSettings() {
			PrimaryText = "";
			SecondaryText = ffqpte.aciswh(670567);
			IsEnabled = ffqptf.aciswk(0) != 0;
			TertiaryText = ffqpte.aciswh(670606);
			ExtraText = "";
		}

		/// <summary>
		/// Copies each field from other, so other must not be null or a NullReferenceException is
		/// thrown.
		/// </summary>
		public ExtensionSettings(ExtensionSettings other) {
			PrimaryText = other.PrimaryText;
			SecondaryText = other.SecondaryText;
			IsEnabled = other.IsEnabled;
			TertiaryText = other.TertiaryText;
			ExtraText = other.ExtraText;
		}
	}
}
