/*
 * Holds per-render settings: horizontal and vertical DPI, a mode, an optional handler and
 * attachment, and items created on demand by key. qbpbbr builds a separate instance with its own
 * dictionary. Each stored item goes through ydrjan, and each non-null handler or attachment goes
 * through its own qbpbbr. NotifyHandler passes the whole state to the handler, so the handler sees
 * whatever values are set at that moment.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class LocalRenderState : wwbmho<LocalRenderState>
    {
        public const double DefaultDpiX = 96.0;
        public const double DefaultDpiY = 96.0;
        public const wwbmtn DefaultMode = wwbmtn.grsegn;

        private readonly Dictionary<wwbmxp, wwbmhp> items;

        private double dpiX;
        private double dpiY;
        private wwbmtn mode;
        private wwbmwx handler;
        private wwbmuq attachment;

        /// <summary>
        /// A new state starts at 96 by 96 DPI and mode grsegn, with no handler or attachment.
        /// </summary>
        internal LocalRenderState()
        {
            items = new Dictionary<wwbmxp, wwbmhp>();
            dpiX = 96.0;
            dpiY = 96.0;
            mode = wwbmtn.grsegn;
        }

        private LocalRenderState(LocalRenderState source)
        {
            items = new Dictionary<wwbmxp, wwbmhp>();
            // These go through the setters, which accept the source's values because those were
            // already kept positive.
            DpiX = source.DpiX;
            DpiY = source.DpiY;
            Mode = source.Mode;
            foreach (var item in source.items)
            {
                items.Add(item.Key, item.Value.ydrjan());
            }

            var sourceHandler = source.Handler;
            Handler = ((sourceHandler == null) ? null : sourceHandler.qbpbbr());
            var sourceAttachment = source.Attachment;
            Attachment = ((sourceAttachment == null) ? null : sourceAttachment.qbpbbr());
        }

        public double DpiX
        {
            get
            {
                return dpiX;
            }
            set
            {
                // Zero, negative values and NaN all fail this test and are ignored, so setting
                // DpiX to 0 or -72 leaves the previous 96 in place.
                if (value > 0.0)
                {
                    dpiX = value;
                }
            }
        }

        public double DpiY
        {
            get
            {
                return dpiY;
            }
            set
            {
                if (value > 0.0)
                {
                    dpiY = value;
                }
            }
        }

        public wwbmtn Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public wwbmwx Handler
        {
            get
            {
                return handler;
            }
            set
            {
                handler = value;
            }
        }

        public wwbmuq Attachment
        {
            get
            {
                return attachment;
            }
            set
            {
                attachment = value;
            }
        }

        /// <summary>
        /// The first call for a key stores what xtcryw returns. Later calls return that same item,
        /// and the cast throws if the stored item is not a TItem.
        /// </summary>
        public TItem GetOrCreate<TItem>(wwbmxq<TItem> key) where TItem : class, wwbmhp
        {
            if (items.TryGetValue(key, out var value))
            {
                return (TItem)value;
            }
            var created = key.xtcryw();
            items[key] = created;
            return created;
        }

        public LocalRenderState qbpbbr()
        {
            return new LocalRenderState(this);
        }

        internal void NotifyHandler()
        {
            wwbmwx currentHandler = Handler;
            // Without a handler the call does nothing.
            if (currentHandler == null)
            {
                return;
            }
            currentHandler.cqcalf(this);
        }
    }
}
