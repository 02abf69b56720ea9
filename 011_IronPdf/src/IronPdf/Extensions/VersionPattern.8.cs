/*
 * Matches System.Version values against a pattern of up to four numeric parts, where -1 or an
 * unset part accepts any value. TryParse splits text on a separator, turns each part into a number
 * or the -1 wildcard through ParsePart, and picks a constructor by how many parts it read. Both
 * IsMatch overloads compare part by part and return false at the first mismatch.
 */
using System.Globalization;

namespace IronPdf.Extensions {
	internal sealed partial class VersionPattern{
		// Data declarations 
		private int major;
		/// <summary>
		/// Null means the pattern ends before this part, so IsMatch accepts any value here, as it
		/// does for -1.
		/// </summary>
		private System.Nullable<int> minor;
		private System.Nullable<int> build;
		private System.Nullable<int> revision;

		/// <summary>
		/// Values below -1 are rejected, while -1 itself is kept as the wildcard for the major
		/// part.
		/// </summary>
		public VersionPattern ( int majorPart ) {
			if ( majorPart < -1 ) {
				throw new System.ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59239), ywnjqh.llstbb(1570)));
			}
			major = majorPart;
		}

		public VersionPattern ( int majorPart , int minorPart ) {
			if ( majorPart < -1 ) {
				throw new System.ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58214), ywnjqh.llstbb(1571)));
			}
			if ( minorPart < -1 ) {
				throw new System.ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63130), ywnjqh.llstbb(1572)));
			}
			major = majorPart;
			minor = new System.Nullable<int>(minorPart);
		}

		 // Methods
		public static bool TryParse ( string text , out VersionPattern pattern ) {
			// If ParsePart rejects any part that is read, the whole parse fails and pattern stays
			// null; parts past the revision are never read.
			pattern = null;
			if ( string.IsNullOrEmpty(text) ) {
				return false;
			}
			char[] separators = new char[ywnjqh.llstbb(1)];
			separators[0] = (char)ywnjqh.llstbb(3);
			string[] parts = text.Split(separators);
			int count = parts.Length;

			System.Nullable<int> majorPart = ParsePart( parts[0] );
			if ( !majorPart.HasValue ) {
				return false;
			}
			// When the split gave no further part, the pattern ends here and the later fields stay
			// null.
			if ( count <= ywnjqh.llstbb(1) ) {
				pattern = new VersionPattern(majorPart.Value);
				return true;
			}

			System.Nullable<int> minorPart = ParsePart( parts[ywnjqh.llstbb(1)] );
			if ( !minorPart.HasValue ) {
				return false;
			}
			if ( count <= ywnjqh.llstbb(6) ) {
				pattern = new VersionPattern(majorPart.Value, minorPart.Value);
				return true;
			}

			System.Nullable<int> buildPart = ParsePart( parts[ywnjqh.llstbb(6)] );
			if ( !buildPart.HasValue ) {
				return false;
			}
			if ( count <= ywnjqh.llstbb(7) ) {
				pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value);
				return true;
			}

			System.Nullable<int> revisionPart = ParsePart( parts[ywnjqh.llstbb(7)] );
			if ( !revisionPart.HasValue ) {
				return false;
			}
			pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value, revisionPart.Value);
			return true;
		}
		
		public bool IsMatch ( string version ) {
			if ( version == null ) {
				throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59130), ywnjqh.llstbb(1568)));
			}
			System.Version parsed;
			// System.Version.TryParse needs at least major and minor, so a lone major number
			// returns false here.
			if ( System.Version.TryParse(version, out parsed) ) {
				return IsMatch( parsed );
			}
			return false;
		}
		
		public bool IsMatch ( System.Version version ) {
			if ( version == null ) {
				throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62878), ywnjqh.llstbb(1569)));
			}
			if ( major != -1 && version.Major != major ) {
				return false;
			}
			if ( minor.HasValue && minor.Value != -1 && minor.Value != version.Minor ) {
				return false;
			}
			// Version.Build is -1 when absent, so a pattern build of 0 fails against version 1.2,
			// since -1 differs from 0.
			if ( build.HasValue && build.Value != -1 && build.Value != version.Build ) {
				return false;
			}
			if ( revision.HasValue && revision.Value != -1 && revision.Value != version.Revision ) {
				return false;
			}
			return true;
		}
		
		private static System.Nullable<int> ParsePart ( string text ) {
			// This token maps to the -1 wildcard, and other negative numbers are refused, so a
			// parsed -1 can only come from this token.
			if ( text == ywnenj.jkpsbk(ywnjqk.llstbl("", 61501), ywnjqh.llstbb(1579)) ) {
				return new System.Nullable<int>(-1);
			}
			int value;
			if ( !int.TryParse(text, (NumberStyles)ywnjqh.llstbb(35), CultureInfo.InvariantCulture, out value) ) {
				return null;
			}
			if ( value < 0 ) {
				return null;
			}
			return new System.Nullable<int>(value);
		}
	}
}
