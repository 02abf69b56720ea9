/*
 * Infers which registered code string matches a given text and reports whether one exists. The
 * dataset builds an inference strategy around a nested resolver, parses the text, checks the
 * chosen validator against the parsed scope and ID, then tries each registered candidate of the
 * requested type with the configured parser. The nested resolver looks up element names and code
 * string validators through the dataset's Validator first and falls back to raising this dataset's
 * events, so handlers can supply values the validator lacks. Validator, CodeStringValidator and
 * Parser are shared state read during each inference.
 */
using System;
using System.Collections.Generic;


namespace IronPdf.Extensions
{
    internal sealed class DicomDataset : ParentDicomTagRoot, IDicomDataset
    {
        private DicomDatasetValidator _validator;
        private DicomCodeStringValidator _codeStringValidator;
        private DicomParser _parser;

        public event EventHandler<DicomDatasetValidationEventArgs> ValidationNeeded;

        protected void OnValidationNeeded(DicomDatasetValidationEventArgs e)
        {
            // The handler is copied to a local first so that a handler unsubscribing between the
            // null check and the call cannot cause a null invocation.
            var validationNeeded = ValidationNeeded;
            if (validationNeeded != null)
                validationNeeded(this, e);
        }

        /// <summary>
        /// Internal entry point so the nested resolver can raise ValidationNeeded, since
        /// OnValidationNeeded is protected; the overload is picked by the event args type.
        /// </summary>
        internal void RaiseDicomElementValidation(DicomDatasetValidationEventArgs dicomDatasetValidationEventArgs)
        {
            OnValidationNeeded(dicomDatasetValidationEventArgs);
        }

        public event EventHandler<DicomDatasetElementValidationEventArgs> ElementValidationNeeded;

        protected void OnElementValidationNeeded(DicomDatasetElementValidationEventArgs e)
        {
            var elementValidationNeeded = ElementValidationNeeded;
            if (elementValidationNeeded != null)
                elementValidationNeeded(this, e);
        }

        /// <summary>
        /// Same pattern as the other overload, but it raises ElementValidationNeeded.
        /// </summary>
        internal void RaiseDicomElementValidation(DicomDatasetElementValidationEventArgs e)
        {
            OnElementValidationNeeded(e);
        }

        public DicomDatasetValidator Validator
        {
            get
            {
                return _validator;
            }
            set
            {
                _validator = value;
            }
        }

        public DicomCodeStringValidator CodeStringValidator
        {
            get
            {
                return _codeStringValidator;
            }
            set
            {
                _codeStringValidator = value;
            }
        }

        public DicomParser Parser
        {
            get
            {
                // Lazily falls back to the provider's default parser on first read and caches it;
                // assigning null makes the next read fetch the default again.
                if (_parser == null)
                    _parser = DicomParserProvider.Default.Parser;
                return _parser;
            }
            set
            {
                _parser = value;
            }
        }

        /// <summary>
        /// Any exception from inference, including the null-argument and mismatch failures, is
        /// swallowed and reported as false.
        /// </summary>
        public bool ContainsCodeString(string dicomCodeString, Type type = null, object parameter = null)
        {
            try
            {
                return GetCodeStringByInference(dicomCodeString, type, parameter) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public IDicomCodeString GetCodeStringByInference(string dicomCodeString, Type type = null, object parameter = null)
        {
            if (dicomCodeString == null)
            {
                throw new ArgumentNullException("DicomCodeString cannot be null.");
            }

            // The strategy resolves names through the nested resolver, which sees this dataset
            // plus the caller's type and parameter.
            DicomCodeStringInferenceStrategy keeper = new DicomCodeStringInferenceStrategy(new EventDicomDatasetValidator(this, type, parameter));
            keeper.Parse(dicomCodeString);

            // An explicitly set CodeStringValidator takes precedence; only when it is null is the
            // parser produced by parsing used, and if both are null inference stops with a
            // not-initialized error.
            DicomCodeStringValidator analyzer = CodeStringValidator;
            if (analyzer == null)
            {
                analyzer = keeper.CodeStringParser;
            }
            if (analyzer == null)
            {
                throw ParentInvalidOperationException.ClassNotInitialized.CreateException(null);
            }
            _codeStringValidator = keeper.CodeStringParser;

            CodeStringParser.EnsureTypeSupported(analyzer, type);
            // The parsed scope and ID must be accepted by the chosen validator before any
            // candidate is tried.
            if (!analyzer.Accepts(keeper.Scope, keeper.ID))
            {
                throw ParentInvalidOperationException.ClassMismatch.CreateException(null);
            }

            DicomParser entry = Parser;
            List<DicomParseResult> applicant = new List<DicomParseResult>();

            // Candidates are tried in the order the filter yields them, and the first one whose
            // parse result executed dynamically is returned at once, so later candidates are never
            // evaluated.
            foreach (IDicomCodeString holder in DicomCodeStringFilter.FilterByType(keeper.RegisteredData, type))
            {
                var element = CodeStringParser.GetParserFromClass(holder, entry, type, parameter);

                if (element.ExecutedDynamically())
                {
                    return holder;
                }
                applicant.Add(element);
            }

            // With exactly one failed candidate its own error is thrown; with several, a combined
            // error built from all of them is thrown instead.
            if (applicant.Count == 1)
            {
                throw applicant[0].CreateException(null);
            }

            if (applicant.Count > 1)
            {
                throw CodeStringParser.GetParserFromStructure(applicant);
            }

            // Reached only when the filter yielded no candidates at all.
            throw ParentInvalidOperationException.NoClassActivated.CreateException(null);
        }

        private sealed class EventDicomDatasetValidator : DicomDatasetValidatorBase
        {
            private DicomDataset _owner;
            private Type _type;
            private object _parameter;

            public EventDicomDatasetValidator(DicomDataset owner, Type type, object parameter)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException();
                }
                _owner = owner;
                _type = type;
                _parameter = parameter;
            }

            /// <summary>
            /// Returns the validator's element when it finds one, otherwise whatever an event
            /// handler placed in the args, which stays unset when no handler responds.
            /// </summary>
            public override DicomElement ResolveElement(string name)
            {
                DicomElement element = null;
                DicomDatasetValidator validator = _owner.Validator;
                if (validator != null)
                {
                    element = validator.ResolveElement(name);
                }
                if (element == null)
                {
                    DicomDatasetValidationEventArgs e = new DicomDatasetValidationEventArgs(name);
                    _owner.RaiseDicomElementValidation(e);
                    element = e.Element;
                }
                return element;
            }

            /// <summary>
            /// Same fallback order as ResolveElement: the dataset validator first, then the
            /// ElementValidationNeeded event.
            /// </summary>
            public override DicomCodeStringValidator FindCodeStringValidator(string name)
            {
                DicomCodeStringValidator codeStringValidator = null;
                DicomDatasetValidator validator = _owner.Validator;
                if (validator != null)
                {
                    codeStringValidator = validator.ResolveCodeStringValidator(name);
                }
                if (codeStringValidator == null)
                {
                    DicomDatasetElementValidationEventArgs e = new DicomDatasetElementValidationEventArgs(name);
                    _owner.RaiseDicomElementValidation(e);
                    codeStringValidator = e.CodeStringValidator;
                }
                return codeStringValidator;
            }
        }
    }
}
