/*
 * Parses a key string into a ticket collection, takes its first ticket and checks it in a fixed
 * order: the signature against PublicKey, then the renewal date, then each custom data entry.
 * Checking stops at the first failure. ValidateLicenseKey turns any failure or exception into
 * false, while GetTicket raises failures as exceptions and returns the ticket on success. For
 * signed keys PublicKey must be set before either call, and for unsigned keys it must be empty.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class LicenseValidator
    {
        /// <summary>
        /// Signed tickets fail with NoPublicKey while this is null or empty. Unsigned tickets fail
        /// with InvalidSignature whenever it is set.
        /// </summary>
        public string PublicKey { get; set; }

        public LicenseValidator()
        {
            
        }

        public bool ValidateLicenseKey(string key)
        {
            if (key == null) throw new ArgumentNullException("Validation failed");

            // An empty key skips parsing and falls through to return false.
            if (key.Length > 0)
            {
                // Exceptions from parsing or validation are caught here, so for any non-null key
                // this method returns true or false and does not throw.
                try
                {
                    var licenseTicket = new LicenseTicketCollection(new TicketSerializer());
                    licenseTicket.AddFromString(key);

                    // Only the first parsed ticket is validated; any further tickets in the string
                    // are ignored.
                    if (licenseTicket.Tickets.Count > 0)
                    {
                        var ticket = licenseTicket.Tickets[0];
                        var isValid = Validate(licenseTicket, ticket, null, null).IsSuccess();
                        return isValid;
                    }
                }
                catch (Exception)
                {

                }
            }
            return false;
        }

        public LicenseTicket GetTicket(string key, Type outputType = null, object taggedData = null)
        {
            var ticketString = key;
            if (ticketString == null) throw new ArgumentNullException("Validation failed" + string.Empty);
            var licenseTicket = new LicenseTicketCollection(new TicketSerializer());
            licenseTicket.AddFromString(ticketString);
            var tickets = licenseTicket.Tickets;
            // Unlike ValidateLicenseKey, an empty parse result raises an exception instead of
            // returning false.
            if (tickets.Count == 0) throw ValidationResults.NoTicket.CreateException(null);
            var ticket = (LicenseTicket)tickets[0];
            ValidationResults.ThrowIfFailed(Validate(licenseTicket, ticket, outputType, taggedData));
            return ticket;
        }

        private ValidationResult Validate(LicenseTicketCollection licenseTicket, ILicenseTicket ticket, Type outputType = null, object taggedData = null)
        {
            if (licenseTicket.IsSigned)
            {
                if (string.IsNullOrEmpty(PublicKey)) return ValidationResults.NoPublicKey;

                var verifier = new SignatureVerifier();
                // An exception from the verifier is handled the same way as a signature mismatch.
                try
                {
                    if (!verifier.Verify(PublicKey, licenseTicket.SignedData, licenseTicket.Signature))
                    {
                        return ValidationResults.InvalidSignature;
                    }
                }
                catch (Exception)
                {
                    return ValidationResults.InvalidSignature;
                }
            }
            else if (!string.IsNullOrEmpty(PublicKey))
            {
                return ValidationResults.InvalidSignature;
            }

            if (ticket.RenewalDate.HasValue)
            {
                // Compares whole calendar days in UTC. A ticket renewing on day N still passes on
                // day N and fails from day N+1.
                if (DateTime.UtcNow.Date > ticket.RenewalDate.Value.ToUniversalTime().Date)
                {
                    return ValidationResults.Expired;
                }
            }

            if (ticket.CustomData.Count > 0)
            {
                // The shared runtime context is fetched only when the ticket has custom data
                // entries to check.
                var context = LicenseRuntime.Instance.Context;
                foreach (var customDatum in ticket.CustomData)
                {
                    // An entry without a ticket name takes the name of the ticket that holds it
                    // before it is validated.
                    if (string.IsNullOrEmpty(customDatum.TicketName))
                    {
                        customDatum.TicketName = ticket.Name;
                    }
                    var outcome = customDatum.Validate(context, outputType, taggedData);
                    var result = ValidationResult.FromCustomData(customDatum, outcome);
                    // The first failing entry's result is returned, and the entries after it are
                    // not validated.
                    if (!result.IsSuccess())
                    {
                        return result;
                    }
                }
            }
            return ValidationResults.Success;
        }
    }
}
