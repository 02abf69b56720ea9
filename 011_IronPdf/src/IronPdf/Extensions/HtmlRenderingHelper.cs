/*
 * Turns HTML text or a web address into PDF bytes by building a rendering document and passing it
 * to one shared engine. RenderHtml and RenderUrl wrap their input in an ObjectSettings, set up
 * header and footer URLs through PrepareHeaderFooterUrls, and hand off to RenderObjects.
 * RenderObjects runs muwwce under a process-wide lock on an interned name. StartEngine puts the
 * engine and its folder into the EngineRegistry singleton, and Convert and GetRenderingFolder read
 * them back. DeleteExpiredFiles separately clears aged files from a folder.
 */
namespace IronPdf.Extensions {
	using System.Linq;
	using System.Collections.Generic;
	using QuaneNex.PdfUtil;
	using IronPdf.Exceptions;
	using System;
	using System.IO;

	/// <summary>
	/// Helpers that render HTML and web pages to PDF using the shared rendering engine.
	/// </summary>
	internal partial class HtmlRenderingHelper {
		/// <summary>
		/// Deletes top-level files in folder that match searchPattern, whose file name starts with
		/// a fixed prefix (case ignored), and whose last access time plus a minute threshold is
		/// already past. The try encloses the whole loop and its catch is empty. An exception from
		/// any file therefore ends the pass for all remaining files without any error reaching the
		/// caller, and so does a missing folder.
		/// </summary>
		private static void DeleteExpiredFiles(string folder, string searchPattern) {
			bool isExpired = wwbpct.dulxbi(0) != 0;
			DateTime lastAccessTime = default(DateTime);

			try {
				// string.Intern returns one shared instance for equal strings, so every caller
				// that locks the interned text of the same folder runs this cleanup one at a time.
				// Two spellings of one path, such as a relative and a full path, give two
				// different locks.
				lock(string.Intern(folder)) {
					// GetFiles builds its array eagerly, but Where is lazy, so the prefix filter
					// runs inside the lock while the foreach enumerates. The last segment after
					// splitting on the directory separator is the bare file name, which is what
					// the prefix is checked against.
					IEnumerable<string> folderContents = Directory.GetFiles(folder, searchPattern, SearchOption.TopDirectoryOnly).Where(
						fileAccessEntry => fileAccessEntry.Split(new[] { Path.DirectorySeparatorChar }).Last().StartsWith(wwbpcs.dulxbi(41047), StringComparison.OrdinalIgnoreCase));

					foreach(var folderEntry in folderContents) {
						// GetLastAccessTime returns local time, and it is compared with
						// DateTime.Now, which is also local, so the two times are on the same
						// clock.
						lastAccessTime = File.GetLastAccessTime(folderEntry);
						// The comparison is strict. With a threshold of T minutes, a file last
						// accessed at time A is deleted only once the current time is later than A
						// + T, and at exactly A + T it is kept.
						isExpired = lastAccessTime.AddMinutes(wwbpct.aybl(25)) < DateTime.Now;

						if(isExpired) {
							File.Delete(folderEntry);
						}
					}
				}
			} catch(Exception) {
			}
		}

		internal static object SyncRoot = new object();

		/// <summary>
		/// Maps each supported PdfPaperSize value to the width and height strings the engine
		/// receives. BuildDocument reads it with the indexer, so any size other than the custom one
		/// that is missing here throws KeyNotFoundException. A repeated key makes the initializer
		/// throw during type initialization, which leaves the whole class unusable. Several keys
		/// share one pair of values, and some pairs appear again with width and height swapped.
		/// </summary>
		private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize> PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PechkinPaperSize>() {
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(0), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(1), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41524)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(2), new PechkinPaperSize(wwbpcs.dulxbi(41523), wwbpcs.dulxbi(41481)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(3), new PechkinPaperSize(wwbpcs.dulxbi(41479), wwbpcs.dulxbi(41474)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(13), new PechkinPaperSize(wwbpcs.dulxbi(41474), wwbpcs.dulxbi(41497)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(26), new PechkinPaperSize(wwbpcs.dulxbi(41497), wwbpcs.dulxbi(41492)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(32), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(33), new PechkinPaperSize(wwbpcs.dulxbi(41529), wwbpcs.dulxbi(41479)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(4), new PechkinPaperSize(wwbpcs.dulxbi(41479), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(31), new PechkinPaperSize(wwbpcs.dulxbi(41491), wwbpcs.dulxbi(41507)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(14), new PechkinPaperSize(wwbpcs.dulxbi(41705), wwbpcs.dulxbi(41702)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(77), new PechkinPaperSize(wwbpcs.dulxbi(41481), wwbpcs.dulxbi(41727)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(78), new PechkinPaperSize(wwbpcs.dulxbi(41523), wwbpcs.dulxbi(41481)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(79), new PechkinPaperSize(wwbpcs.dulxbi(41717), wwbpcs.dulxbi(41523)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(80), new PechkinPaperSize(wwbpcs.dulxbi(41715), wwbpcs.dulxbi(41673)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(46), new PechkinPaperSize(wwbpcs.dulxbi(41671), wwbpcs.dulxbi(41715)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(35), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41693)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(81), new PechkinPaperSize(wwbpcs.dulxbi(41688), wwbpcs.dulxbi(41686)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(68), new PechkinPaperSize(wwbpcs.dulxbi(41644), wwbpcs.dulxbi(41524)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(82), new PechkinPaperSize(wwbpcs.dulxbi(41529), wwbpcs.dulxbi(41479)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(41), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(83), new PechkinPaperSize(wwbpcs.dulxbi(41643), wwbpcs.dulxbi(41635)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(84), new PechkinPaperSize(wwbpcs.dulxbi(41659), wwbpcs.dulxbi(41651)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(69), new PechkinPaperSize(wwbpcs.dulxbi(41609), wwbpcs.dulxbi(41607)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(85), new PechkinPaperSize(wwbpcs.dulxbi(41630), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(86), new PechkinPaperSize(wwbpcs.dulxbi(41623), wwbpcs.dulxbi(41619)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(87), new PechkinPaperSize(wwbpcs.dulxbi(41832), wwbpcs.dulxbi(41830)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(88), new PechkinPaperSize(wwbpcs.dulxbi(41852), wwbpcs.dulxbi(41850)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(89), new PechkinPaperSize(wwbpcs.dulxbi(41840), wwbpcs.dulxbi(41806)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(90), new PechkinPaperSize(wwbpcs.dulxbi(41850), wwbpcs.dulxbi(41840)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(91), new PechkinPaperSize(wwbpcs.dulxbi(41796), wwbpcs.dulxbi(41852)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(92), new PechkinPaperSize(wwbpcs.dulxbi(41796), wwbpcs.dulxbi(41850)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(36), new PechkinPaperSize(wwbpcs.dulxbi(41715), wwbpcs.dulxbi(41673)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(76), new PechkinPaperSize(wwbpcs.dulxbi(41671), wwbpcs.dulxbi(41715)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(45), new PechkinPaperSize(wwbpcs.dulxbi(41671), wwbpcs.dulxbi(41794)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(93), new PechkinPaperSize(wwbpcs.dulxbi(41832), wwbpcs.dulxbi(41816)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(94), new PechkinPaperSize(wwbpcs.dulxbi(41643), wwbpcs.dulxbi(41814)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(95), new PechkinPaperSize(wwbpcs.dulxbi(41772), wwbpcs.dulxbi(41764)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(96), new PechkinPaperSize(wwbpcs.dulxbi(41762), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(44), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41781)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(97), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41693)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(98), new PechkinPaperSize(wwbpcs.dulxbi(41715), wwbpcs.dulxbi(41673)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(12), new PechkinPaperSize(wwbpcs.dulxbi(41776), wwbpcs.dulxbi(41717)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(99), new PechkinPaperSize(wwbpcs.dulxbi(41742), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(43), new PechkinPaperSize(wwbpcs.dulxbi(41644), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(50), new PechkinPaperSize(wwbpcs.dulxbi(41738), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(37), new PechkinPaperSize(wwbpcs.dulxbi(41830), wwbpcs.dulxbi(41830)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(100), new PechkinPaperSize(wwbpcs.dulxbi(41729), wwbpcs.dulxbi(41781)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(101), new PechkinPaperSize(wwbpcs.dulxbi(41729), wwbpcs.dulxbi(41738)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(102), new PechkinPaperSize(wwbpcs.dulxbi(41753), wwbpcs.dulxbi(41745)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(103), new PechkinPaperSize(wwbpcs.dulxbi(41964), wwbpcs.dulxbi(41962)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(104), new PechkinPaperSize(wwbpcs.dulxbi(41952), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(105), new PechkinPaperSize(wwbpcs.dulxbi(41523), wwbpcs.dulxbi(41481)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(106), new PechkinPaperSize(wwbpcs.dulxbi(41729), wwbpcs.dulxbi(41781)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(107), new PechkinPaperSize(wwbpcs.dulxbi(41976), wwbpcs.dulxbi(41974)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(108), new PechkinPaperSize(wwbpcs.dulxbi(41932), wwbpcs.dulxbi(41930)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(109), new PechkinPaperSize(wwbpcs.dulxbi(41507), wwbpcs.dulxbi(41920)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(110), new PechkinPaperSize(wwbpcs.dulxbi(41523), wwbpcs.dulxbi(41944)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(66), new PechkinPaperSize(wwbpcs.dulxbi(41717), wwbpcs.dulxbi(41523)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(67), new PechkinPaperSize(wwbpcs.dulxbi(41942), wwbpcs.dulxbi(41900)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(48), new PechkinPaperSize(wwbpcs.dulxbi(41962), wwbpcs.dulxbi(41898)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(111), new PechkinPaperSize(wwbpcs.dulxbi(41888), wwbpcs.dulxbi(41918)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(112), new PechkinPaperSize(wwbpcs.dulxbi(41908), wwbpcs.dulxbi(41906)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(113), new PechkinPaperSize(wwbpcs.dulxbi(41727), wwbpcs.dulxbi(41864)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(62), new PechkinPaperSize(wwbpcs.dulxbi(41481), wwbpcs.dulxbi(41727)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(114), new PechkinPaperSize(wwbpcs.dulxbi(41962), wwbpcs.dulxbi(41898)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(115), new PechkinPaperSize(wwbpcs.dulxbi(41862), wwbpcs.dulxbi(41717)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(116), new PechkinPaperSize(wwbpcs.dulxbi(41884), wwbpcs.dulxbi(41717)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(117), new PechkinPaperSize(wwbpcs.dulxbi(41529), wwbpcs.dulxbi(41507)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(118), new PechkinPaperSize(wwbpcs.dulxbi(41727), wwbpcs.dulxbi(41481)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(119), new PechkinPaperSize(wwbpcs.dulxbi(41481), wwbpcs.dulxbi(41523)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(120), new PechkinPaperSize(wwbpcs.dulxbi(41523), wwbpcs.dulxbi(41717)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(47), new PechkinPaperSize(wwbpcs.dulxbi(41882), wwbpcs.dulxbi(41900)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(121), new PechkinPaperSize(wwbpcs.dulxbi(41900), wwbpcs.dulxbi(41942)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(122), new PechkinPaperSize(wwbpcs.dulxbi(41717), wwbpcs.dulxbi(41776)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(123), new PechkinPaperSize(wwbpcs.dulxbi(41717), wwbpcs.dulxbi(41862)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(124), new PechkinPaperSize(wwbpcs.dulxbi(41717), wwbpcs.dulxbi(41884)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(125), new PechkinPaperSize(wwbpcs.dulxbi(41872), wwbpcs.dulxbi(41942)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(126), new PechkinPaperSize(wwbpcs.dulxbi(41942), wwbpcs.dulxbi(41872)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(127), new PechkinPaperSize(wwbpcs.dulxbi(41781), wwbpcs.dulxbi(41529)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(128), new PechkinPaperSize(wwbpcs.dulxbi(42094), wwbpcs.dulxbi(41688)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(129), new PechkinPaperSize(wwbpcs.dulxbi(42084), wwbpcs.dulxbi(42083)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(130), new PechkinPaperSize(wwbpcs.dulxbi(42084), wwbpcs.dulxbi(42083)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(131), new PechkinPaperSize(wwbpcs.dulxbi(42105), wwbpcs.dulxbi(42103)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(132), new PechkinPaperSize(wwbpcs.dulxbi(42105), wwbpcs.dulxbi(41671)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(133), new PechkinPaperSize(wwbpcs.dulxbi(41794), wwbpcs.dulxbi(41671)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(134), new PechkinPaperSize(wwbpcs.dulxbi(41832), wwbpcs.dulxbi(42061)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(135), new PechkinPaperSize(wwbpcs.dulxbi(41832), wwbpcs.dulxbi(41830)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(136), new PechkinPaperSize(wwbpcs.dulxbi(42059), wwbpcs.dulxbi(41816)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(137), new PechkinPaperSize(wwbpcs.dulxbi(42049), wwbpcs.dulxbi(41816)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(57), new PechkinPaperSize(wwbpcs.dulxbi(42059), wwbpcs.dulxbi(42079)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(138), new PechkinPaperSize(wwbpcs.dulxbi(41850), wwbpcs.dulxbi(41840)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(139), new PechkinPaperSize(wwbpcs.dulxbi(41840), wwbpcs.dulxbi(41806)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(140), new PechkinPaperSize(wwbpcs.dulxbi(42094), wwbpcs.dulxbi(41688)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(141), new PechkinPaperSize(wwbpcs.dulxbi(42084), wwbpcs.dulxbi(42083)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(142), new PechkinPaperSize(wwbpcs.dulxbi(42084), wwbpcs.dulxbi(42083)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(143), new PechkinPaperSize(wwbpcs.dulxbi(42103), wwbpcs.dulxbi(42105)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(144), new PechkinPaperSize(wwbpcs.dulxbi(41671), wwbpcs.dulxbi(42105)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(145), new PechkinPaperSize(wwbpcs.dulxbi(41671), wwbpcs.dulxbi(41794)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(146), new PechkinPaperSize(wwbpcs.dulxbi(42061), wwbpcs.dulxbi(41832)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(42), new PechkinPaperSize(wwbpcs.dulxbi(41830), wwbpcs.dulxbi(41832)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(147), new PechkinPaperSize(wwbpcs.dulxbi(41816), wwbpcs.dulxbi(42059)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(148), new PechkinPaperSize(wwbpcs.dulxbi(41816), wwbpcs.dulxbi(42049)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(149), new PechkinPaperSize(wwbpcs.dulxbi(42079), wwbpcs.dulxbi(42059)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(150), new PechkinPaperSize(wwbpcs.dulxbi(41840), wwbpcs.dulxbi(41850)) },
			{ (PdfPrintOptions.PdfPaperSize)wwbpct.dulxbi(151), new PechkinPaperSize(wwbpcs.dulxbi(41806), wwbpcs.dulxbi(41840)) }
		};

		/// <summary>
		/// Sets up the rendering folder and the rendering engine and registers them as the shared instances.
		/// </summary>
		/// <param name="tempFolder">The temporary file path to store the resource files in</param>
		private static HtmlRenderingHelper.EngineStartResult StartEngine(string tempFolder) {
			// Clearing both lists first leaves at most one folder and one engine afterwards.
			// Convert (SingleOrDefault) and GetRenderingFolder (Single) rely on that count. The
			// engines dropped here are only removed from the list and are not shut down in this
			// method.
			HtmlRenderingHelper.EngineRegistry.Instance.Folders.Clear();
			HtmlRenderingHelper.EngineRegistry.Instance.Engines.Clear();

			// The folder is registered before the engine is built. If the wwbhgw constructor then
			// throws, the registry holds a folder but no engine, and Convert reports its "no
			// engine" product exception.
			var renderingFolder = new wwbhgn(tempFolder);
			HtmlRenderingHelper.EngineRegistry.Instance.Folders.Add(renderingFolder);

			var engine = new wwbhgw(renderingFolder);
			HtmlRenderingHelper.EngineRegistry.Instance.Engines.Add(engine);

			// RenderingFolder carries the folder's clwbgb value, which is the same value
			// EngineRegistry.GetRenderingFolder returns afterwards.
			return new HtmlRenderingHelper.EngineStartResult() { Engine = engine, RenderingFolder = renderingFolder.clwbgb };
		}

		/// <summary>
		/// Builds one document whose global settings come from options, and applies an identical
		/// set of per-object settings to every entry in objects. Page margins start from the option
		/// values and can only be increased, by header and footer heights, within the loop.
		/// </summary>
		private static QuaneNex.PdfUtil.HtmlToPdfDocument BuildDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects) {
			var addRenderDelayJavascript = false;
			// A null options falls back to a fresh PdfPrintOptions, so rendering proceeds with
			// default settings instead of failing.
			if (options == null) options = new PdfPrintOptions();

			// PaperSize has two paths. The one enum value checked here builds a custom size from
			// qqawqu and qqawqt with a unit suffix appended. Every other value goes through the
			// PaperSizes table. ViewportSize is the width and height joined by a fixed separator
			// string.
			HtmlToPdfDocument document = new HtmlToPdfDocument {
				GlobalSettings = {
					ViewportSize = $"{options.ViewPortWidth}{wwbpcs.dulxbi(44949)}{options.ViewPortHeight}",
					ColorMode = options.GrayScale ? ColorMode.Grayscale : ColorMode.Color,
					Copies = wwbpct.dulxbi(1),
					Collate = wwbpct.dulxbi(0) != 0,
					DPI = options.DPI,
					ImageQuality = options.JpegQuality,
					Orientation = (int)options.PaperOrientation == wwbpct.dulxbi(1) ? Orientation.Landscape : Orientation.Portrait,
					PageOffset = options.FirstPageNumber - wwbpct.dulxbi(1),
					Outline = wwbpct.dulxbi(0) != 0,
					UseCompression = wwbpct.dulxbi(1) != 0,
					ImageDPI = options.DPI,
					DocumentTitle = options.Title,
					PaperSize = (int)options.PaperSize == wwbpct.dulxbi(53) ? new PechkinPaperSize($"{options.qqawqu}{wwbpcs.dulxbi(44951)}", $"{options.qqawqt}{wwbpcs.dulxbi(44951)}") : PaperSizes[options.PaperSize],
					Margins = {
						Top = options.MarginTop,
						Bottom = options.MarginBottom,
						Left = options.MarginLeft,
						Right = options.MarginRight,
						Unit = Unit.Millimeters
					}
				}
			};

			// ObjectSettings is a class (its members are assigned through the foreach variable),
			// so the loop below changes the caller's own instances, not copies.
			document.Objects.AddRange(objects);

			foreach(var settings in document.Objects) {
				settings.PagesCount = wwbpct.dulxbi(1) != 0;
				settings.UseExternalLinks = wwbpct.dulxbi(1) != 0;
				settings.ProduceForms = options.CreatePdfFormsFromHtml;
				settings.UseLocalLinks = wwbpct.dulxbi(1) != 0;
				// If reading InputEncoding.WebName throws, for example because InputEncoding is
				// null, the empty catch keeps whatever encoding the engine already had.
				try{
					settings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
				}catch{}
				settings.WebSettings.LoadImages = wwbpct.dulxbi(1) != 0;
				settings.WebSettings.Background = options.PrintHtmlBackgrounds;
				settings.LoadSettings.BlockLocalFileAccess = wwbpct.dulxbi(0) != 0;

				// This flag gets the same value on every pass. It decides below whether
				// RenderDelay is passed on as JSDelay, and it does so only when RenderDelay is
				// greater than the threshold constant.
				addRenderDelayJavascript = options.RenderDelay > wwbpct.dulxbi(0);

				settings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
				settings.WebSettings.EnableJavascript = options.EnableJavaScript;
				settings.LoadSettings.LoadErrorHandling = ContentErrorHandling.Ignore;
				settings.LoadSettings.StopSlowScript = wwbpct.dulxbi(0) != 0;
				settings.WebSettings.enablePlugins = wwbpct.dulxbi(0) != 0;
				settings.WebSettings.PrintMediaType = (int)options.CssMediaType == wwbpct.dulxbi(0);
				settings.WebSettings.UserStyleSheet = options.CustomCssUrl;
				// Zoom from options is divided by the value from aybl(27) to give the engine's
				// zoom factor.
				settings.LoadSettings.ZoomFactor = options.Zoom / wwbpct.aybl(27);

				if(addRenderDelayJavascript) {
					settings.LoadSettings.JSDelay = options.RenderDelay;
				}

				#region && add footer / header

				// An HtmlHeaderFooter supplies its content as a URL from awcqkp, plus spacing and
				// a divider line. Any other footer is treated as a SimpleHeaderFooter, whose left,
				// centre and right texts each pass through wwbhgy.hlrnqf before being set.
				if(options.Footer != null) {
					if(options.Footer is HtmlHeaderFooter) {
						var htmlFooter = (HtmlHeaderFooter)options.Footer;

						settings.FooterSettings.Spacing = htmlFooter.Spacing;
						settings.FooterSettings.Line = htmlFooter.DrawDividerLine;
						settings.FooterSettings.HtmUrl = htmlFooter.awcqkp("");
					} else if(options.Footer != null) {
						var simpleFooter = options.Footer as SimpleHeaderFooter;

						settings.FooterSettings.FontSize = simpleFooter.FontSize;
						settings.FooterSettings.Spacing = simpleFooter.Spacing;
						settings.FooterSettings.FontName = simpleFooter.FontFamily;
						settings.FooterSettings.Left = wwbhgy.hlrnqf(simpleFooter.LeftText);
						settings.FooterSettings.Center = wwbhgy.hlrnqf(simpleFooter.CenterText);
						settings.FooterSettings.Right = wwbhgy.hlrnqf(simpleFooter.RightText);
						settings.FooterSettings.Line = simpleFooter.DrawDividerLine;
					}

					// The bottom margin is raised to the footer's height from vyxsiy but never
					// lowered. For example, a 10 mm margin with a 25 mm footer becomes 25, and
					// with a 5 mm footer it stays 10. Repeating this for each object gives the
					// same result.
					var footerHeight = options.Footer.vyxsiy();

					if(document.GlobalSettings.Margins.Bottom < footerHeight) {
						document.GlobalSettings.Margins.Bottom = footerHeight;
					}
				}

				// The header follows the same rules as the footer above, but it sets
				// HeaderSettings and raises the top margin instead of the bottom one.
				if(options.Header != null) {
					if(options.Header is HtmlHeaderFooter) {
						var htmlHeader = (HtmlHeaderFooter)options.Header;

						settings.HeaderSettings.Spacing = htmlHeader.Spacing;
						settings.HeaderSettings.Line = htmlHeader.DrawDividerLine;
						settings.HeaderSettings.HtmUrl = htmlHeader.awcqkp("");
					} else if(options.Header != null) {
						var simpleHeader = options.Header as SimpleHeaderFooter;

						settings.HeaderSettings.FontSize = simpleHeader.FontSize;
						settings.HeaderSettings.Spacing = simpleHeader.Spacing;
						settings.HeaderSettings.FontName = simpleHeader.FontFamily;
						settings.HeaderSettings.Left = wwbhgy.hlrnqf(simpleHeader.LeftText);
						settings.HeaderSettings.Center = wwbhgy.hlrnqf(simpleHeader.CenterText);
						settings.HeaderSettings.Right = wwbhgy.hlrnqf(simpleHeader.RightText);
						settings.HeaderSettings.Line = simpleHeader.DrawDividerLine;
					}

					var headerHeight = options.Header.vyxsiy();

					if(document.GlobalSettings.Margins.Top < headerHeight) {
						document.GlobalSettings.Margins.Top = headerHeight;
					}
				}

				#endregion

				#region && set http credentials

				// Cookies and custom headers are copied into dictionaries by key, so a key that
				// already exists is overwritten. Username and password are set only when they are
				// non-null, so the engine's existing values stay in place otherwise.
				if(credentials != null) {
					if(credentials.CustomCookies != null) {
						foreach(var cookie in credentials.CustomCookies) {
							settings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
						}
					}

					if(credentials.CustomHttpHeaders != null) {
						foreach(var header in credentials.CustomHttpHeaders) {
							settings.LoadSettings.CustomHeaders[header.Key] = header.Value;
						}
					}

					if(credentials.NetworkUsername != null) {
						settings.LoadSettings.Username = credentials.NetworkUsername;
					}

					if(credentials.NetworkPassword != null) {
						settings.LoadSettings.Password = credentials.NetworkPassword;
					}

					// The shared cookie jar (xnfigd) is attached to the global settings when
					// cookies are enabled, when a login form URL is set, or when at least one
					// custom cookie exists. Otherwise the document gets no jar.
					if(credentials.EnableCookies || credentials.LoginFormUrl != null || (credentials.CustomCookies != null && credentials.CustomCookies.Count > wwbpct.dulxbi(0))) {
						document.GlobalSettings.CookieJar = credentials.xnfigd;
					}

					if(!string.IsNullOrWhiteSpace(credentials.Proxy)) {
						settings.LoadSettings.Proxy = credentials.Proxy;
					}
				}

				#endregion
			}

			return document;
		}

		/// <summary>
		/// Does nothing when baseUri or options is null. For each HTML header or footer, it records
		/// filePath and the custom CSS URL, then settles BaseUrl. A blank BaseUrl takes baseUri. A
		/// value that is not an absolute URI is treated as a file path and turned into an absolute
		/// URI. Finally, a URL with the fixed prefix that points to an existing directory gets a
		/// fixed ending appended, if it lacks one.
		/// </summary>
		private static void PrepareHeaderFooterUrls(PdfPrintOptions options, Uri baseUri, string filePath) {
			if(baseUri == null) {
				return;
			}

			if(options == null) {
				return;
			}

			if(options.Header != null) {
				if(options.Header is HtmlHeaderFooter) {
					var htmlHeader = (HtmlHeaderFooter)options.Header;

					htmlHeader.bmfxgv = filePath;

					try {
						htmlHeader.bmfxgw = options.CustomCssUrl;
					} catch {
					}

					if(string.IsNullOrWhiteSpace(htmlHeader.BaseUrl)) {
						htmlHeader.BaseUrl = baseUri.AbsoluteUri;
					} else if(!Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute)) {
						htmlHeader.BaseUrl = new Uri(Path.GetFullPath(htmlHeader.BaseUrl)).AbsoluteUri;
					}

					if(Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute) && htmlHeader.BaseUrl.StartsWith(wwbpcs.dulxbi(41071)) && !htmlHeader.BaseUrl.EndsWith(wwbpcs.dulxbi(41063))) {
						string localPath = new Uri(htmlHeader.BaseUrl).LocalPath;

						// The ending is added only when the local path is an existing directory.
						// File paths and paths that do not exist keep their URL unchanged.
						bool isDirectory = Directory.Exists(localPath);

						if(isDirectory) {
							htmlHeader.BaseUrl += wwbpcs.dulxbi(41063);
						}
					}
				}
			}

			// The footer goes through the same steps as the header, each step on its own object.
			if(options.Footer != null) {
				if(options.Footer is HtmlHeaderFooter) {
					var htmlFooter = (HtmlHeaderFooter)options.Footer;

					htmlFooter.bmfxgv = filePath;

					try {
						htmlFooter.bmfxgw = options.CustomCssUrl;
					} catch {
					}

					if(string.IsNullOrWhiteSpace(htmlFooter.BaseUrl)) {
						htmlFooter.BaseUrl = baseUri.AbsoluteUri;
					} else if(!Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute)) {
						htmlFooter.BaseUrl = new Uri(Path.GetFullPath(htmlFooter.BaseUrl)).AbsoluteUri;
					}

					if(Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute) && htmlFooter.BaseUrl.StartsWith(wwbpcs.dulxbi(41071)) && !htmlFooter.BaseUrl.EndsWith(wwbpcs.dulxbi(41063))) {
						var localPath = new Uri(htmlFooter.BaseUrl).LocalPath;

						bool isDirectory = Directory.Exists(localPath);

						if(isDirectory) {
							htmlFooter.BaseUrl += wwbpcs.dulxbi(41063);
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the single registered engine. With none, it throws the product exception. With more
		/// than one, SingleOrDefault throws InvalidOperationException, and the general catch wraps
		/// that. Product exceptions are rethrown as they are, and every other failure is wrapped
		/// with the detail from wwbhgq.wnrsvh.
		/// </summary>
		internal static byte[] Convert(QuaneNex.PdfUtil.HtmlToPdfDocument document) {
			try {
				wwbhgw engine = EngineRegistry.Instance.Engines.SingleOrDefault<wwbhgw>();

				if (engine == null) {
					throw new IronPdfProductException(wwbpcs.dulxbi(41038));
				}

				return engine.Convert(document);
			} catch (IronPdfProductException) {
				throw;
			} catch (Exception ex) {
				throw new IronPdfProductException(wwbpcs.dulxbi(40969), wwbhgq.wnrsvh(ex));
			}
		}

		/// <summary>
		/// Renders a single object that carries the HTML text. A custom CSS path is made absolute
		/// first, and baseUri and filePath then feed the header and footer URL setup.
		/// </summary>
		internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null, Uri baseUri = null, string filePath = "") {

			var objects = new List<ObjectSettings> { new ObjectSettings { HtmlContent = html } };

			if(options != null && options.CustomCssUrl != null) {
				Uri cssUri = null;
				// We have to accept local paths
				try {
					try {
						// new Uri(string) accepts absolute URIs and rooted file paths as given and
						// leaves CustomCssUrl untouched. Relative text throws, and it is then
						// resolved against baseUri and written back into the caller's options
						// object.
						cssUri = new Uri(options.CustomCssUrl);
					} catch {
						cssUri = new Uri(baseUri, options.CustomCssUrl);
						options.CustomCssUrl = cssUri.AbsoluteUri;
					}
				} catch {
					// This is also reached when baseUri is null, because new Uri(null, relative)
					// throws ArgumentNullException. The original exception is not kept as the
					// inner exception.
					throw new Exception(wwbpcs.dulxbi(41157));
				}
			}

			// This runs after the CSS URL has been resolved, so the headers and footers store the
			// absolute CSS URL in bmfxgw, not the raw relative text.
			PrepareHeaderFooterUrls(options, baseUri, filePath);

			return RenderObjects(objects, options, credentials);
		}

		/// <summary>
		/// Serializes rendering on the interned lock name from Installation.qisipo. A null name
		/// throws the product exception, which passes through both catch blocks. Other failures
		/// before the lock is entered, including UnauthorizedAccessException (rethrown by the inner
		/// catch but caught again by the outer one), lead to a second render without the lock. A
		/// failure inside muwwce while the lock is held is rethrown, wrapped with its message
		/// prefixed.
		/// </summary>
		internal static byte[] RenderObjects(List<ObjectSettings> objects, PdfPrintOptions options, HttpLoginCredentials credentials) {
			byte[] result = null;
			bool lockTaken = false;

			try {
				try {
					string lockName = Installation.qisipo();

					if(lockName == null) {
						throw new IronPdfProductException(wwbpcs.dulxbi(41581));
					}

					// Interning makes equal lock names share one monitor, so renders in the
					// process that use the same name run one at a time.
					lock(string.Intern(lockName)) {
						// lockTaken is set only once the lock is entered. This is how the outer
						// catch tells failures in muwwce, which are rethrown, from failures in
						// getting the lock name, which lead to the unlocked retry.
						lockTaken = true;
						result = muwwce(objects, options, credentials);
					}
				} catch (UnauthorizedAccessException) {
					throw;
				} catch (IronPdfProductException) {
					throw;
				} catch (Exception oh) {
					throw new Exception(wwbpcs.dulxbi(41565) + oh.Message, oh);
				}
			} catch (IronPdfProductException) {
				throw;
			} catch {
				if(lockTaken) {
					throw;
				}
				// This fallback render is not serialized with other calls. Any exception from it
				// reaches the caller as it is.
				result = muwwce(objects, options, credentials);
			}

			return result;
		}

		/// <param name="credentials">Custom credentials to be used for protected folder retrieval</param>
		internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null, HttpLoginCredentials credentials = null) {
			// url.AbsoluteUri throws NullReferenceException for a null url and
			// InvalidOperationException for a relative Uri, before any rendering begins.
			var objects = new List<ObjectSettings>
		{
			new ObjectSettings
			{
				Page = url.AbsoluteUri
			}
		};

			// The page URL serves as the base, so HTML headers and footers with a blank BaseUrl
			// resolve against the page itself. No file path is recorded.
			PrepareHeaderFooterUrls(options, url, string.Empty);

			return RenderObjects(objects, options, credentials);
		}

		/// <summary>
		/// Holds the rendering engines and folders shared across threads.
		/// </summary>
		internal partial class EngineRegistry {
			/// <summary>
			/// Assigned once in the static constructor and read by StartEngine, Convert and
			/// RenderObjects' callers through this single instance.
			/// </summary>
			public static readonly HtmlRenderingHelper.EngineRegistry Instance;

			/// <summary>
			/// The running rendering engines
			/// </summary>
			public readonly List<wwbhgw> Engines = new List<wwbhgw>();

			/// <summary>
			/// The rendering folders used by the engines
			/// </summary>
			public readonly List<wwbhgn> Folders = new List<wwbhgn>();

			/// <summary>
			/// Creates the single instance and subscribes ngsivk to domain unload. The unload
			/// handler is attached once, when the type is first used.
			/// </summary>
			static EngineRegistry() {
				Instance = new HtmlRenderingHelper.EngineRegistry();
				AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
			}

			/// <summary>
			/// ngsivk can be reached both from this finalizer and from the unload handler, so it
			/// may run more than once on the same instance.
			/// </summary>
			~EngineRegistry() {
				ngsivk();
			}

			private static void OnDomainUnload(object sender, EventArgs ea) {
				Instance.ngsivk();
			}

			/// <summary>
			/// The folder is made absolute against the current directory before StartEngine
			/// replaces the registered folder and engine. The returned EngineStartResult is
			/// discarded, so callers read the folder through GetRenderingFolder.
			/// </summary>
			internal void Restart(string folder) {
				folder = Path.GetFullPath(folder);
				HtmlRenderingHelper.StartEngine(folder);
			}

			/// <summary>
			/// Single throws when no folder is registered or when more than one is. After
			/// StartEngine succeeds, exactly one folder is registered.
			/// </summary>
			public string GetRenderingFolder() => Folders.Single().clwbgb;
		}

		/// <summary>
		/// Pairs the engine created by StartEngine with the clwbgb value of its rendering folder.
		/// </summary>
		internal class EngineStartResult {
			public wwbhgw Engine;
			public string RenderingFolder;
		}
	}
}
