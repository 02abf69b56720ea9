/*
 * Holds two string settings, Rendering and FileName, whose getters report each read through
 * OnResultTrace, and uses Rendering in Validate to decide whether a request may proceed. Validate
 * takes the PdfIdentity service from the request context, splits Rendering on commas and
 * semicolons, and compares each trimmed entry case-insensitively with the identity's roles. It
 * refuses a request only when the list is non-empty, roles are present and no entry matches;
 * otherwise the base attribute's check decides.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class PDFContentDispositionAttribute : PdfAttribute
    {
        #region private variables
        private string _rendering;
        private string _fileName;
        #endregion
        /// <summary>
        /// Name of this Attribute.
        /// </summary>
        public override string Name
        {
            get { return "PDFContentDispositionAttribute"; }
        }
        public string Rendering
        {
            get {
                OnResultTrace(Name, "Rendering");
                return _rendering;
            }
            set { _rendering = value; }
        }
        public string FileName
        {
            get {
                OnResultTrace(Name, "FileName");
                return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// Refuses the request when none of the listed values is held by the current identity.
        /// </summary>
        public override PdfAttributeResult Validate(PdfRequestContext context, Type targetType, object target)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            var identity = (PdfIdentity)context.GetService(typeof(PdfIdentity));
            // A missing identity throws rather than returning Denied, so the caller sees an error
            // instead of a refusal.
            if (identity == null)
            {
                throw new InvalidOperationException("No identity is available for this request.");
            }
            IEnumerable<string> heldValues = identity.Roles;
            // Reads the field rather than the Rendering property, so validation emits no trace; a
            // null or empty list, or null roles, skips the role check entirely.
            string listed = _rendering;
            if (string.IsNullOrEmpty(listed) || heldValues == null)
            {
                return base.Validate(context, targetType, target);
            }
            // Entries are trimmed before matching, so "Admin; Editor" checked against the role
            // "editor" matches at the second entry and leaves index at 1.
            string[] parts = listed.Split(',', ';');
            int index;
            for (index = 0; index < parts.Length; index++)
            {
                string part = parts[index];
                if (part == null)
                {
                    continue;
                }
                part = part.Trim();
                bool found = false;
                foreach (string held in heldValues)
                {
                    if (string.Equals(held, part, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    break;
                }
            }
            // index equals parts.Length only when the loop finished without finding any matching
            // entry.
            if (index == parts.Length)
            {
                return PdfAttributeResult.Denied;
            }
            return base.Validate(context, targetType, target);
        }
    }
}
