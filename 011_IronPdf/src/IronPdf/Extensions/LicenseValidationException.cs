/*
 * Exception that carries the validation failures, with the error code fixed at ValidationFailed
 * and the message derived from that code.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal sealed class LicenseValidationException : LicensingException {
        public LicenseValidationException(IEnumerable<ValidationFailure> validationFailures) : base(LicenseErrorCode.ValidationFailed) {
            if (validationFailures == null) {
                throw new ArgumentNullException(StringDecoder.Decode(189192));
            }
            // The given reference is kept as is, so later changes to a mutable collection show
            // through Failures.
            failures = validationFailures;
        }

        public IEnumerable<ValidationFailure> Failures {
            get {
                return failures;
            }
        }

        private IEnumerable<ValidationFailure> failures;
    }
}
