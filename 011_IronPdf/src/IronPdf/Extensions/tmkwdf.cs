/*
 * Bitmap descriptor whose two string properties report each read to the observers inherited from
 * tmkwdd before returning the stored value.
 */
#nullable disable
namespace IronPdf.Extensions
{
    internal sealed class tmkwdf : tmkwdd
    {
        private string format;
        private string pixelFormat;
        public override string Name
        {
            get
            {
                return "Bitmap";
            }
        }

        public string wckdjm
        {
            get
            {
                // Observers receive "Bitmap" and the fixed label "Format16bppGrayScale"; setting
                // the value sends no notification.
                this.rqpamg(new object[]
                {
                    (object) this.Name,
                    (object) "Format16bppGrayScale"
                });
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }

        public string wckdjn
        {
            get
            {
                // Same pattern as wckdjm with "PixelFormat" as the label, so an observing tmkwdb
                // forwards both values plus its own name.
                this.rqpamg(new object[]
                {
                    (object) this.Name,
                    (object) "PixelFormat"
                });
                return this.pixelFormat;
            }
            set
            {
                this.pixelFormat = value;
            }
        }
    }
}
