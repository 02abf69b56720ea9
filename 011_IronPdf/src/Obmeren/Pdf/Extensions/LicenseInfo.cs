using Newtonsoft.Json;

namespace Obmeren.Pdf.Extensions;


/// <summary>
/// License details of a customer.
/// </summary>
internal class LicenseInfo
{
    /// <summary>
    /// Name of the product the license was acquired for.
    /// </summary>
    [JsonProperty( "ProductName" )]
    public string ProductName { get; set; }

    /// <summary>
    /// Customer order information associated with the license.
    /// </summary>
    [JsonProperty( "CustomerOrderInfo" )]
    public string CustomerOrderInfo { get; set; }

    /// <summary>
    /// Type of the license.
    /// </summary>
    [JsonProperty( "LicenseType" )]
    public string LicenseType { get; set; }

    /// <summary>
    /// Expiry date of the license as text.
    /// </summary>
    [JsonProperty( "ExpiryString" )]
    public string ExpiryString { get; set; }

    /// <summary>
    /// Is the product license key expired?
    /// </summary>
    [JsonProperty( "KeyExpired" )]
    public bool KeyExpired { get; set; }

    /// <summary>
    /// Writes every property as indented JSON under its JsonProperty name, unlike ToDisplayString's
    /// short summary.
    /// </summary>
    public override string ToString() => JsonConvert.SerializeObject( this, Formatting.Indented );

    /// <summary>
    /// KeyExpired is never read here; the "Expiry" line reflects only planUpgraded.
    /// </summary>
    public string ToDisplayString( bool planUpgraded = false )
    {
        // Null properties concatenate as empty text, so a missing ProductName gives "Product: "
        // followed by a newline. With no upgrade the output has five lines, the fourth being
        // "Expiry: License Is Still Active".
        return "Product: " +  ProductName
               + "\nCust: " + CustomerOrderInfo + "\n" + "Level: "
               + LicenseType + "\n" + "Expiry: " +
               (planUpgraded ? "Plan Upgraded" : "License Is Still Active") 
               + "\n" +
               "Date: " + ExpiryString;
    }
}
