/*
 * Holds the state of a response-like element: version and status strings, three optional
 * timestamps, a content block, a value, and collections of variables, arrays, functions, repeaters
 * and charts. Subclasses supply the license key and can release resources by overriding
 * Dispose(bool). The scalar properties are plain read-write wrappers over their fields, while the
 * collections have no setters and are filled in place.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class HttpResponse : ElementBase, IDisposable
    {
        #region Private Fields

        private string version;
        private DateTime? date;
        private DateTime? expires;
        private DateTime? lastModified;
        private string statusCode;
        private ContentBlock data;
        private Value value;
        private ICollection<string> variables;
        private ICollection<string> arrays;
        private ICollection<Function> functions;
        private ICollection<Repeater> repeaters;
        private ChartCollection charts;

        #endregion

        #region Abstract Properties

        /// <summary>
        /// Each concrete subclass must supply this value.
        /// </summary>
        public abstract string LicenseKey { get; }

        #endregion

        #region Public Properties

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string StatusCode
        {
            get => statusCode;
            set => statusCode = value;
        }

        public DateTime? Date
        {
            get => date;
            set => date = value;
        }

        public DateTime? Expires
        {
            get => expires;
            set => expires = value;
        }

        public DateTime? LastModified
        {
            get => lastModified;
            set => lastModified = value;
        }

        public ContentBlock Data
        {
            get => data;
            set => data = value;
        }

        public Value Value
        {
            get => value;
            // The setter's implicit parameter is also named value and hides the field, so this. is
            // needed; without it the parameter would be assigned to itself and the field would
            // never change.
            set => this.value = value;
        }

        public ICollection<string> Variables
        {
            get => variables;
        }

        public ICollection<string> Arrays
        {
            get => arrays;
        }

        public ICollection<Function> Functions
        {
            get => functions;
        }

        public ICollection<Repeater> Repeaters
        {
            get => repeaters;
        }

        /// <summary>
        /// The backing field is a ChartCollection, handed out through the ICollection&lt;Chart&gt;
        /// interface.
        /// </summary>
        public ICollection<Chart> Charts
        {
            get => charts;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates every collection up front, so on a new instance the setter-less getters return
        /// empty lists rather than null.
        /// </summary>
        protected HttpResponse()
        {
            variables = new List<string>();
            arrays = new List<string>();
            functions = new List<Function>();
            repeaters = new List<Repeater>();
            charts = new ChartCollection();
        }

        #endregion

        #region IDisposable Members

        ~HttpResponse()
        {
            // Passing false lets overrides tell they are running from the finalizer rather than
            // from Dispose().
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Dispose has already run, so the finalizer is skipped for this instance.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing in the base class; an override does its cleanup here and can use disposing
        /// to tell a Dispose() call from finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
