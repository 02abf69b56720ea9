/*
 * An abstract base for items that subclasses read from and write to XML through LoadFromXml and
 * ToXml. It holds text fields and a kind, plus three lazily created objects. It also keeps a
 * CachedElement that is cleared whenever Id, Name, Title, Description, Kind or Options is set, so
 * IsCached reports false after any of those changes.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions;

internal abstract class XmlBackedItem
{
    string id;
    string name;
    string title;
    string description;
    fvdupu kind;
    fvdupk options;
    fvdupw items;
    fvduqa settings;

    /// <summary>
    /// This is true only while CachedElement holds an element; any of the clearing setters turns it
    /// back to false.
    /// </summary>
    internal bool IsCached
    {
        get
        {
            return CachedElement != null;
        }
    }

    public abstract void LoadFromXml(XmlElement element);

    public virtual string Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
            CachedElement = null;
        }
    }

    public abstract XmlElement ToXml();

    public virtual string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
            CachedElement = null;
        }
    }

    public virtual string Title
    {
        get
        {
            return title;
        }
        set
        {
            title = value;
            CachedElement = null;
        }
    }

    public virtual string Description
    {
        get
        {
            return description;
        }
        set
        {
            description = value;
            CachedElement = null;
        }
    }

    public virtual fvdupu Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
            CachedElement = null;
        }
    }

    /// <summary>
    /// The getter creates a new fvduqa on first read or after null was assigned. Unlike most
    /// setters here, this one leaves CachedElement in place.
    /// </summary>
    public fvduqa Settings
    {
        get
        {
            if (settings == null ? true : false)
            {
                settings = new fvduqa();
            }
            return settings;
        }
        set
        {
            settings = value;
        }
    }

    /// <summary>
    /// This has no setter, so the instance created on first read stays for the object's life.
    /// </summary>
    public virtual fvdupw Items
    {
        get
        {
            if (items == null ? true : false)
            {
                items = new fvdupw();
            }
            return items;
        }
    }

    /// <summary>
    /// Assigning null throws ArgumentNullException, so Options never becomes null through this
    /// setter.
    /// </summary>
    public virtual fvdupk Options
    {
        get
        {
            if (options == null ? true : false)
            {
                options = new fvdupk();
            }
            return options;
        }
        set
        {
            if (value == null ? true : false)
            {
                throw new ArgumentNullException(nameof(value));
            }
            options = value;
            CachedElement = null;
        }
    }

    /// <summary>
    /// Nothing in this class stores a non-null element here.
    /// </summary>
    internal XmlElement CachedElement = null;
}
