/*
 * Load event data whose Style, Source and Font can be set only within this assembly.
 */
namespace IronPdf.Extensions
{
	internal class FontLoadEventArgs : FontEventArgs
	{
        public ubeoyg Style { get; internal set; }
        public ubepan Source { get; internal set; }

        public ubeoqm Font { get; internal set; }
	}
}
