namespace IronPdf.Extensions
{
    /// <summary>
    /// The models for attachments.
    /// </summary>
    internal sealed class AttachmentModels : AssetModels, IAttachmentModels
    {
        /// <summary>
        /// Embeds an attachment, applying the given attributes type.
        /// </summary>
        /// <param name="attachmentStream">The attachment to embed.</param>
        /// <param name="opts">The stream passed on with the attachment.</param>
        public void EmbedAttachment<TAttributes>(IAttachment<TAttributes> attachmentStream, System.IO.Stream opts) where TAttributes : struct, IAttachmentAttributes<TAttributes>
            => new AttachmentAttributes(this).AttachFunctionality<TAttributes>(attachmentStream, opts);

        /// <summary>
        /// Gets or sets the attachment description.
        /// </summary>
        public int? AttachmentDescription { get; set; }

        /// <summary>
        /// Gets or sets the attachment icon.
        /// </summary>
        public AttachmentTag? AttachmentIcon { get; set; }
    }
}
