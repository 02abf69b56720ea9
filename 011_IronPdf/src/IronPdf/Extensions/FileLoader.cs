/*
 * Loads a vswppf from a file or a stream, and reads an Int32 value from a path, a stream or a byte
 * array. Each load overload fills in defaults (null name, null settings, vswpri.wncdta) and ends
 * in sgrfgx. File loads open the path read-only, close it in a finally block, and stamp the full
 * path onto a non-null result. The ReadValue methods hand a buffer to sgrfgm; the path and stream
 * variants swallow exceptions and return vswqqf.ymnhmm(0).
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions {
	internal static partial class FileLoader {

#region Members


		public static vswppf LoadFromFile(String path, Boolean flag) {
			return LoadFromFile(path, null, vswpri.wncdta, null, flag);
		}


		/// <returns>The loaded object; otherwise, null.</returns>
		public static vswppf LoadFromStream(Stream stream, Boolean flag) {
			return LoadFromStream(stream, vswpri.wncdta, flag);
		}

		public static vswppf LoadFromFile(String path, vswpri kind, Boolean flag) {
			return LoadFromFile(path, null, kind, null, flag);
		}

		public static vswppf LoadFromFile(String path, String name, Boolean flag) {
			return LoadFromFile(path, name, vswpri.wncdta, null, flag);
		}

		public static vswppf LoadFromStream(Stream stream, vswpri kind, Boolean flag) {
			return LoadFromStream(stream, null, kind, flag);
		}

		public static vswppf LoadFromFile(String path, vswpri kind, vswprp settings, Boolean flag) {
			return LoadFromFile(path, null, kind, settings, flag);
		}

		public static vswppf LoadFromFile(String path, String name, vswpri kind, Boolean flag) {
			return LoadFromFile(path, name, kind, null, flag);
		}

		public static vswppf LoadFromStream(Stream stream, vswpri kind, vswprp settings, Boolean flag) {
			return sgrfgx(stream, null, kind, settings, flag);
		}

		public static vswppf LoadFromStream(Stream stream, String name, vswpri kind, Boolean flag) {
			return sgrfgx(stream, name, kind, null, flag);
		}

		/// <summary>
		/// The stream is closed even when sgrfgx throws, but the exception still reaches the
		/// caller, unlike in the ReadValue methods.
		/// </summary>
		public static vswppf LoadFromFile(String path, String name, vswpri kind, vswprp settings, Boolean flag) {

			vswppf result;

			Stream fileStream = null;

			try {
				fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);

				result = sgrfgx(fileStream, name, kind, settings, flag);

				if (result != null) {
					result.ttudug = Path.GetFullPath(path);
				}
			} finally {
				if (fileStream != null) {
					fileStream.Close();
				}
			}

			return result;
		}

		public static Int32 ReadValueFromLocation(String location) {
			Stream stream = null;
			try {
				Int32 offset;
				String filePath = vswqal.hixyct(location, out offset);
				// A missing file falls through to the fallback return without throwing.
				if (File.Exists(filePath)) {
					// FileShare.ReadWrite lets the file open while other handles hold it for
					// writing.
					stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					Byte[] buffer = new Byte[vswqqf.ymnhmm(52)];
					Int32 value;
					stream.Read(buffer, vswqqf.ymnhmm(0), vswqqf.ymnhmm(52));
					value = sgrfgm(buffer);
					return value;
				}
			} catch {
			} finally {
				try {
					if (stream != null) {
						stream.Close();
					}
				} catch {
				}
			}
			return vswqqf.ymnhmm(0);
		}

		public static Int32 ReadValueFromStream(Stream stream) {
			// The value -1 marks that Position was never captured, so the restore is skipped when
			// reading Position throws, as it does on a non-seekable stream.
			Int64 position = -1L;
			try {
				position = stream.Position;
				Byte[] buffer = new Byte[vswqqf.ymnhmm(52)];
				Int32 value;
				stream.Read(buffer, vswqqf.ymnhmm(0), vswqqf.ymnhmm(52));
				value = sgrfgm(buffer);
				return value;
			} catch {
			} finally {
				try {
					if (position != -1L) {
						// This puts the stream back where the caller left it.
						stream.Position = position;
					}
				} catch {
				}
			}
			return vswqqf.ymnhmm(0);
		}

		/// <summary>
		/// Exceptions from sgrfgm are not caught here.
		/// </summary>
		public static Int32 ReadValueFromBytes(Byte[] buffer) {
			return sgrfgm(buffer);
		}


#endregion
	}
}
