/*
 * Builds a keyed data collection that describes one request, and caches its string form. The
 * constructor takes a mumahk spec. milwpl fills a fresh mumait with activity and with the spec's
 * three sub-specs, then wraps that collection as a "request" entry inside an outer collection
 * built by BuildRequestItems. When the spec's aauhfj is non-empty, a mumahq node source may
 * rewrite the entry's value. qgcudk renders the result lazily, and milwpl clears the cache so the
 * next read renders again.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class mumahi : mumahl
    {
        private mumahk _builderSpec;
        private mumaho _nodeSource;
        private mumait _dataItems;

        private string _text;

        public override string qgcudk
        {
            get
            {
                // milwpl must run before the first read, because _dataItems starts unset.
                if (this._text == null)
                    this._text = this._dataItems.ToString();
                return this._text;
            }
        }

        internal mumait qgcudj
        {
            get
            {
                return this._dataItems;
            }
        }

        public mumahi(mumahk builderSpec)
          : base(@"company")
        {
            if (builderSpec == null)
                throw new ArgumentNullException(@"builderSpec");
            this._builderSpec = builderSpec;
            // A null or empty aauhfj leaves _nodeSource null, so milwpl skips the rewrite step.
            if (string.IsNullOrEmpty(builderSpec.aauhfj))
                return;

            _nodeSource = new mumahq(builderSpec.aauhfj);
        }

        #region Methods

        public override void milwpl()
        {
            this._dataItems = new mumait();
            mumait items = null;
            this._dataItems.owqiih = this._builderSpec.aauhfl;
            mumair request = new mumair(@"request", (object)this._dataItems);

            // These four steps write into qgcudj, which at this point returns the fresh inner
            // collection, not the outer one built below. Each step swallows its own exceptions, so
            // one failing step does not stop the rest.
            this.AddActivity();
            this.ApplyTraceSpec();
            this.ApplyInvokeMethodData();
            this.ApplyInvokeMethodRuntime();

            items = this.BuildRequestItems();

            if (this._nodeSource != null)
            {
                mumahm node = this._nodeSource.hodvdo();

                if (node != null)
                {
                    // owqiih on the inner collection is cleared only when the node source actually
                    // returns a node.
                    this._dataItems.owqiih = false;
                    request.ppjsmj = node.njgpwn(request.ppjsmj.ToString());
                }
            }

            items.Add(request);
            // From here on, qgcudj returns the outer collection that holds the request entry.
            // Clearing _text makes qgcudk render that collection again.
            this._dataItems = items;
            this._text = null;
        }

        private mumait BuildRequestItems()
        {
            mumait items = new mumait()
            {
                owqiih = this._builderSpec.aauhfl
            };
            items.qnsuiw(@"id", (object)@"request-dataitem");
            items.qnsuiw(@"category", (object)mumahl.jqjrnq);

            mumait target = items;
            string key = @"order-time";
            DateTime? nullable = this.lasalb;
            // Uses lasalb when it has a value, otherwise the current time; for example, a null
            // lasalb gives DateTime.UtcNow.
            object obj = !nullable.HasValue ? (object)DateTime.UtcNow : (object)nullable.GetValueOrDefault();
            target.qnsuiw(key, obj);
            items.qnsuiw(@"new-thread", (object)!string.IsNullOrEmpty(this._builderSpec.aauhfj));


            return items;
        }

        #endregion


        private void AddActivity()
        {
            try
            {
                this.qgcudj.qnsuiw(@"activity", this.lasakz);
            }
            catch
            {
            }
        }

        private void ApplyTraceSpec()
        {
            try
            {
                new mumagr(this.qgcudj, this._builderSpec.aauhff).ysijxp();
            }
            catch
            {
            }
        }

        private void ApplyInvokeMethodData()
        {
            try
            {
                new mumagp(this.qgcudj, this._builderSpec.aauhfg).ysijxp();
            }
            catch
            {
            }
        }

        private void ApplyInvokeMethodRuntime()
        {
            try
            {
                new mumagw(this.qgcudj, this._builderSpec.aauhfh).ysijxp();
            }
            catch
            {
            }
        }
    }
}
