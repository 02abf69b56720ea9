using System;

namespace IronPdf.Extensions
{
    static class ZipEntryExtensions
	{
		/// <summary>
		/// Calls the given action for every entry of the source
		/// </summary>
		/// <param name="source">The source whose entries are visited; nothing happens when it is null</param>
		/// <param name="follow">The action called for each entry</param>
		public static void ForEach(this kbliyr source, Action<kblizf> follow = null)
		{
			if (source == null) return;

			if (follow == null) follow = same => { };

			foreach (var item in source.iojjsx)
			{
					follow(item);
			}
		}

        /// <summary>
        /// Checks whether the source is null or holds no entries
        /// </summary>
        /// <param name="d">The source to check</param>
        /// <returns>True when the source is null or empty</returns>
        public static bool IsNullOrEmpty(this kbliyr d)
        {
            if (d != null)
            {
                return d.iojjsx.Count == 0;
            }

            //Check for IsNull
           return true;
        }
    }
}
