/*
 * Turns a dependency path into a catalog descriptor and wraps it, with a converter, as a
 * dependency that can make clients. DependencyCatalog fills three static tables in its static
 * constructor: software by name, versions by name, and a set of software kinds that take no
 * version. PdfDependency's constructor passes the path to Lookup to get a software value, then
 * hands that value and the same path to Resolve, and keeps the resulting descriptor as Framework.
 * Describe turns a descriptor back into text, and Names and All expose the catalog's software
 * names.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class DependencyCatalog
	{
		/// <summary>
		/// Holds dttjeb.kdkjwh, the same value Resolve falls back to; Describe treats a version
		/// equal to it like a null version.
		/// </summary>
		static readonly dttjci noVersion;
		/// <summary>
		/// Lookup returns a stored value when the transformed name is a key here, and Names
		/// enumerates these keys.
		/// </summary>
		static readonly IDictionary softwareByName;
		/// <summary>
		/// Values are built by BuildVersion; Resolve casts a hit to dttjce.
		/// </summary>
		static readonly IDictionary versionByName;
		/// <summary>
		/// Software in this set makes Resolve skip the version table and build a descriptor from
		/// the software alone.
		/// </summary>
		static readonly dtthoq versionlessSoftware;

		/// <summary>
		/// The C# runtime runs this once before any static member is used, so Lookup, Resolve and
		/// Names always see fully filled tables.
		/// </summary>
		static DependencyCatalog() {
			noVersion = dttjeb.kdkjwh;
			softwareByName = dtthmq.adjb();
			versionByName = dtthmq.adjb();
			versionlessSoftware = new dtthop();

			// Several lines store the same software value; Lookup hands back these stored
			// instances rather than building new ones.
			softwareByName.Add( "", dttjkn.jjliuh );
			softwareByName.Add( "", dttjkn.jjliuh );
			softwareByName.Add( "", dttjkn.jjliuj );
			softwareByName.Add( "", dttjkn.jjliuj );
			softwareByName.Add( "", dttjkn.jjliuk );
			softwareByName.Add( "", dttjkn.jjliuk );
			softwareByName.Add( "", dttjkn.jjliut );
			softwareByName.Add( "", dttjkn.jjliut );
			softwareByName.Add( "", dttjkn.jjliuq );
			softwareByName.Add( "", dttjkn.jjliuq );
			softwareByName.Add( "", dttjkn.jjliur );
			softwareByName.Add( "", dttjkn.jjliur );
			softwareByName.Add( "", dttjkn.jjlius );
			softwareByName.Add( "", dttjkn.jjlius );
			softwareByName.Add( "", dttjkn.jjliup );
			softwareByName.Add( "", dttjkn.jjliup );
			softwareByName.Add( "", dttjkn.jjliup );
			softwareByName.Add( "", dttjkn.jjliup );
			softwareByName.Add( "", dttjkn.jjliup );
			softwareByName.Add( "", dttjjk.imshiq );
			softwareByName.Add( "", dttjjk.imshiq );
			softwareByName.Add( "", dttjjk.imshir );
			softwareByName.Add( "", dttjjk.imshir );
			softwareByName.Add( "", dttjjk.imshis );
			softwareByName.Add( "", dttjjk.imshis );
			softwareByName.Add( "", dttjfv.pvrlwq );
			softwareByName.Add( "", dttjfv.pvrlwq );
			softwareByName.Add( "", dttjlr.dgmvyw );
			softwareByName.Add( "", dttjlr.dgmvyx );
			softwareByName.Add( "", dttjlr.dgmvyy );
			softwareByName.Add( "", dttjlr.dgmvyz );
			softwareByName.Add( "", dttjfv.pvrlvc );
			softwareByName.Add( "", dttjfv.pvrlvc );
			softwareByName.Add( "", dttjfv.pvrlvh );
			softwareByName.Add( "", dttjfv.pvrlvi );
			softwareByName.Add( "", dttjfv.pvrlvj );
			softwareByName.Add( "", dttjfv.pvrlvk );
			softwareByName.Add( "", dttjog.ewasme );
			softwareByName.Add( "", dttjog.ewasme );
			softwareByName.Add( "", dttjog.ewasmf );
			softwareByName.Add( "", dttjog.ewasmf );
			softwareByName.Add( "", dttjog.ewasmf );
			// Each of these twelve values is also stored in softwareByName above.
			versionlessSoftware.sugqfy( dttjfv.pvrlvc );
			versionlessSoftware.sugqfy( dttjfv.pvrlvh );
			versionlessSoftware.sugqfy( dttjfv.pvrlvi );
			versionlessSoftware.sugqfy( dttjfv.pvrlvj );
			versionlessSoftware.sugqfy( dttjfv.pvrlvk );
			versionlessSoftware.sugqfy( dttjfv.pvrlwq );
			versionlessSoftware.sugqfy( dttjlr.dgmvyw );
			versionlessSoftware.sugqfy( dttjlr.dgmvyx );
			versionlessSoftware.sugqfy( dttjlr.dgmvyy );
			versionlessSoftware.sugqfy( dttjlr.dgmvyz );
			versionlessSoftware.sugqfy( dttjog.ewasme );
			versionlessSoftware.sugqfy( dttjog.ewasmf );

			{
				// Each block builds a descriptor with dttjeb.kdkjwh as its version, then stores a
				// version built from it, with the dttmln.egwpxv result as its major.
				var entry = new dttjfx( dttjkx.taontp, dttjeb.kdkjwh );
				versionByName.Add( "", BuildVersion( entry, dttmln.egwpxv( 54 ) ) );
			}

			{
				var entry = new dttjfx( dttjlr.dgmvxm, dttjeb.kdkjwh );
				versionByName.Add( "", BuildVersion( entry, dttmln.egwpxv( 91 ) ) );
			}

			{
				var entry = new dttjfx( dttjlr.dgmvxj, dttjeb.kdkjwh );
				versionByName.Add( "", BuildVersion( entry, dttmln.egwpxv( 7 ) ) );
			}

			{
				var entry = new dttjfx( dttjlr.dgmvxk, dttjeb.kdkjwh );
				versionByName.Add( "", BuildVersion( entry, dttmln.egwpxv( 102 ) ) );
			}

			{
				var entry = new dttjfx( dttjlr.dgmvxl, dttjeb.kdkjwh );
				versionByName.Add( "", BuildVersion( entry, dttmln.egwpxv( 39 ) ) );
			}
		}

		/// <summary>
		/// Compares the software with Equals against a fixed list, in order, and returns the first
		/// match's text; any software not listed falls back to its bcxonf.
		/// </summary>
		private static string DisplayName(dttjed software) {
			if( dttjkn.jjlivo.Equals( software ) ) return "-<http://git-scm.com>";
			if( dttjkx.taontp.Equals( software ) ) return "-<http://chromedriver.chromium.org>";
			if( dttjlr.dgmvxm.Equals( software ) ) return "-<http://clang.llvm.org>";
			if( dttjlr.dgmvxj.Equals( software ) ) return "-<http://git-scm.com>";
			if( dttjlr.dgmvxk.Equals( software ) ) return "-<http://nodejs.org/>";
			if( dttjlr.dgmvxl.Equals( software ) ) return "-<http://python.org>";
			if( dttjjk.imshin.Equals( software ) ) return "-<http://chromium.org>";
			if( dttjjk.imshim.Equals( software ) ) return "-<http://chromium.org>";
			if( dttjjk.imshio.Equals( software ) ) return "-<http://chromium.org>";
			if( dttjog.ewasly.Equals( software ) ) return "-<http://wkhtmltopdf.org>";
			return software.bcxonf;
		}

		/// <summary>
		/// The special cases apply only to a version that is neither null nor equal to noVersion.
		/// For jjliup, the version goes through dttjks.kovutf and the software of its iffsth is
		/// named. For pvrlvg, element egwpxv(0) of dttjcn.uluhpk's result is cast and named. Every
		/// other case returns the descriptor's own bcxonf.
		/// </summary>
		internal static string Describe(dttjfx descriptor) {
			var version = descriptor.edhdcn;

			if( version != null && !noVersion.Equals( version ) )
			{
				if( descriptor.edhdcl.Equals( dttjkn.jjliup ) ) {
					return DisplayName( dttjks.kovutf( version ).iffsth.edhdcl ) + "-<http://chromium.org>";
				}

				if( descriptor.edhdcl.Equals( dttjfv.pvrlvg ) ) {
					return DisplayName( (dttjed)dttjcn.uluhpk( version )[dttmln.egwpxv( 0 )] ) + "-<http://renderer.example>";
				}
			}

			return descriptor.edhdcl.bcxonf;
		}

		/// <summary>
		/// The framework is used twice: as the first argument, and as the inner part of a new
		/// jjliun descriptor. For example, major 7 gives dttjea(7) followed by dttjea(1).
		/// </summary>
		private static dttjks BuildVersion(dttjfx framework, int major) {
			return new dttjks( framework, new dttjfx( dttjkn.jjliun, framework ), new dttjea( major ), new dttjea( 1 ) );
		}

		/// <summary>
		/// An unknown name does not fail: it becomes a new dttjed built from the transformed name.
		/// </summary>
		internal static dttjed Lookup(string name) {
			name = dtthmq.gyowhy( name );

			if( softwareByName.Contains( name ) ) {
				return (dttjed)softwareByName[name];
			}

			return new dttjed( name );
		}

		/// <summary>
		/// The versionless check comes first, so for those kinds the name is neither transformed
		/// nor looked up. Any other name that is not found gets dttjeb.kdkjwh as its version.
		/// </summary>
		internal static dttjfx Resolve(dttjed software, string name) {
			if( versionlessSoftware.sugqgb( software ) ) return new dttjfx( software );

			name = dtthmq.gyowhy( name );

			if( versionByName.Contains( name ) ) {
				return new dttjfx( software, (dttjce)versionByName[name] );
			}

			return new dttjfx( software, dttjeb.kdkjwh );
		}

		/// <summary>
		/// Wraps the key collection in dtthoo instead of returning it directly.
		/// </summary>
		internal static IEnumerable Names() {
			return new dtthoo( softwareByName.Keys );
		}
	}

	internal class PdfDependency : dttiaq
	{
		/// <summary>
		/// Set once from DependencyCatalog.Resolve and exposed as Framework.
		/// </summary>
		private readonly dttjfx framework;
		private readonly string path;
		private readonly dtthzj converter;
		private readonly dtthrg log;

		/// <summary>
		/// Passes a null log.
		/// </summary>
		public PdfDependency( string path, dtthzj converter ) : this( path, converter, null ) { }

		/// <summary>
		/// The arguments are checked before any catalog work: a null path or converter throws
		/// ArgumentNullException, and a converter whose mdfkvi is false throws ArgumentException.
		/// The same path string then feeds both Lookup and Resolve.
		/// </summary>
		public PdfDependency( string path, dtthzj converter, dtthrg log ) {
			if( path == null ) throw new ArgumentNullException( "path" );
			if( converter == null ) throw new ArgumentNullException( "converter" );
			if( !converter.mdfkvi ) throw new ArgumentException( "A universal converter is not valid.", "converter" );

			var soft = DependencyCatalog.Lookup( path );
			var desc = DependencyCatalog.Resolve( soft, path );

			this.framework = desc;
			this.path = path;
			this.converter = converter;
			this.log = log;
		}

		/// <summary>
		/// Typed as object, so callers must cast it back to dttjfx.
		/// </summary>
		public object Framework { get { return framework; } }

		/// <summary>
		/// Builds a new client on every call from the stored path, true, the converter and the log;
		/// this class caches nothing.
		/// </summary>
		public dttiat Client() {
			return new dttimy( dtthrh.gwrjpt( path, true, converter, log ) );
		}

		/// <summary>
		/// Static, so the catalog's names can be listed without an instance.
		/// </summary>
		public static IEnumerable All { get { return DependencyCatalog.Names(); } }
	}
}
