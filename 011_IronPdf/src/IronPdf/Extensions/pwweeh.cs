using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for PDF surfaces. Surfaces are active areas on a
    /// PDF page.
    /// </summary>
    internal partial class pwweeh : pwwebj
    {
        public const int Position2 = 2;
        public const int Position3 = 3;
        public const int Position1 = 1;

        // The hotspot region for the surface. (active region)
        protected pwwdub hotArea =
            new pwwdub(pwweyq.zls(12),
                       pwweyq.zls(12));

        // The action attached to the surface.
        protected pwweek action;

        // The default annotation for this surface.
        protected pwweam annotation;

        // The border of the surface.
        protected pwwebc border;

        // lineart object to hold the border info
        protected pwweaw lineArt;

        // The dictionary used to hold all the extra info.
        protected pwwecm extraInfo;

        // The stamping position on the page.
        protected int stampPosition;

        /// <summary>
        /// Protected constructor for derived classes and cloning.
        /// </summary>
        protected pwweeh() : base(null)
        {
            stampPosition = pwweyq.fcnweh(1);
        }

        /// <summary>
        /// Creates a surface for the given document.
        /// </summary>
        /// <param name="document">Owning document.</param>
        internal pwweeh(pwweel document)
            : base(document)
        {
            stampPosition = pwweyq.fcnweh(1);
            lineArt = new pwweaw();
            lineArt.ewgpyo(document.dldngb);
            extraInfo = egmoyw.dldngb;
        }

        /// <summary>
        /// Creates the drawing object for the surface.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        internal virtual pwweec CreateDrawing(int mode)
        {
            // return the drawing object
            return new pwwecf(this, mode);
        }

        /// <summary>
        /// internal accessor for the border
        /// </summary>
        internal pwwebc Border
        {
            get
            {
                return border;
            }
        }

        /// <summary>
        /// Access to the line art holding the border info.
        /// </summary>
        internal override pwweaw woeeav
        {
            get
            {
                return lineArt;
            }
        }

        /// <summary>
        /// Access to the settings of the line art.
        /// </summary>
        internal virtual pwwecx LineArtInfo
        {
            get
            {
                return woeeav.dqxnfe;
            }
        }

        public void ReportUnsupported()
        {
            egmoyq.ifutiv(pwweyr.bddbwd("", 63019));
        }

        public static pwweeh Create(pwweel document, float x, float y)
        {
            return jkqedx(document, x, y, (pwwecs)null);
        }

        public void ReportUnsupportedAlternate()
        {
            egmoyq.ifutiv(pwweyr.bddbwd("", 58188));
        }

        /// <summary>
        /// Get or set the bounding box of the surface (control) region
        /// on the page.
        /// </summary>
        public pwwdub HotArea
        {
            get
            {
                return hotArea;
            }
            set
            {
                hotArea = value;
            }
        }

        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns></returns>
        public override pwwebj uwocaz
        {
            get
            {
                // copy the basic components.
                pwweeh cloneObj = new pwweeh();

                // copy the main components.
                cloneObj.annotation = annotation;
                cloneObj.extraInfo = extraInfo;
                cloneObj.action = action;
                cloneObj.egmoyw = egmoyw;
                cloneObj.hotArea = new pwwdub(hotArea);
                cloneObj.egmoys = egmoys;
                cloneObj.lineArt = lineArt;
                if (border != null)
                {
                    cloneObj.border = new pwwebc(border);
                }

                cloneObj.egmoyt = egmoyt;

                // and the return...
                return cloneObj;
            }
        }

        /// <summary>
        /// Access to the surface action...
        /// </summary>
        public virtual pwweek Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }

        /// <summary>
        /// Surface width. Setting it also resets the horizontal origin
        /// of the hotspot area.
        /// </summary>
        public float Width
        {
            get
            {
                return hotArea.gpdvht;
            }
            set
            {
                hotArea.rnicum = pwweyq.zls(12);
                hotArea.rnicup = value;
            }
        }

        /// <summary>
        /// Access to the dictionary used to hold the extra info.
        /// </summary>
        public pwwecm ExtraInfo
        {
            get
            {
                pwwecm current = extraInfo;
                if (current == null)
                {
                    extraInfo = egmoyw.dldngb;
                }
                return extraInfo;
            }
        }

        /// <summary>
        /// Access to the default annotation object for this surface.
        /// </summary>
        public pwweam Annotation
        {
            get
            {
                return annotation;
            }
            set
            {
                annotation = value;
            }
        }

        /// <summary>
        /// Access to the stamping position on the page.
        /// </summary>
        public int StampPosition
        {
            get
            {
                return stampPosition;
            }
        }

        /// <summary>
        /// Access to the surface area height. Setting it also resets the
        /// vertical origin of the hotspot area.
        /// </summary>
        public float Height
        {
            get
            {
                return hotArea.rnicuq;
            }
            set
            {
                hotArea.rnicun = pwweyq.zls(12);
                hotArea.rnicuo = value;
            }
        }
    }
}
