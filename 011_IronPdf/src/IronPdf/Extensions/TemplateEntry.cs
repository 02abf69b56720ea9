/*
 * Holds a template's key, path, physical path, name, kind and content as settable properties.
 */
namespace IronPdf.Extensions
{
    sealed class TemplateEntry
    {
        public TemplateEntry() { }
/// <summary>
/// Copy constructor: the strings are shared, but Content is cloned so the copy's bytes can change
/// without touching the source. A null Content stays null.
/// </summary>
public TemplateEntry(TemplateEntry other)
{
if(other == null) { throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(77476),dquyjj.rdaihh(1479))); }
this.Key = other.Key;
this.Path = other.Path;
this.PhysicalPath = other.PhysicalPath;
this.Name = other.Name;
this.Kind = other.Kind;
if(other.Content != null) { this.Content = (byte[])other.Content.Clone(); }
}

string key;
public string Key
{
get{return key;}
set{key = value;}
}

string path;
public string Path
{
get{return path;}
set{path = value;}
}

string physicalPath;
public string PhysicalPath
{
get{return physicalPath;}
set{physicalPath = value;}
}

string name;
public string Name
{
get{return name;}
set{name = value;}
}

string kind;
public string Kind
{
get{return kind;}
set{kind = value;}
}

byte[] content;
public byte[] Content
{
get{return content;}
set{content = value;}
}
    }
}
