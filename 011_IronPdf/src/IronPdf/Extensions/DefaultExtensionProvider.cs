/*
 * Provides a parameterless provider whose base receives a newly created kblgxq.
 */
namespace IronPdf.Extensions
{
    internal class DefaultExtensionProvider : kblgyt
    {
        /// <summary>
        /// Each provider gets its own kblgxq, not shared with other instances.
        /// </summary>
        public DefaultExtensionProvider() 
            :base(new kblgxq())
        {
            
        }
    }
}
