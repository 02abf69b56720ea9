using System;

namespace IronPdf.Extensions;

/// <summary>
/// Event arguments for when a logger callback has been subscribed to a <see cref="seyqey"/>.
/// </summary>
internal sealed class seyqeb : EventArgs
{
    private readonly seyqey extensions;

    private bool askForDetails;

    /// <summary>
    /// Gets the extensions object which provided the logger callback.
    /// </summary>
    public seyqey elwvxi => extensions;

    /// <summary>
    /// Gets or sets whether we should ask for the important details
    /// about the logger callback or not.
    /// </summary>
    public bool elwvxj
    {
        get
        {
            return askForDetails;
        }
        set
        {
            askForDetails = value;
        }
    }

    /// <summary>
    /// Creates a new instance of the event arguments.
    /// </summary>
    /// <param name="extensions">The extensions object instance.</param>
    public seyqeb(seyqey extensions)
    {
        this.extensions = extensions;
    }
}
