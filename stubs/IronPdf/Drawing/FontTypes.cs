// Stand-in for IronSoftware.Drawing.FontTypes: a font family by name (fontconfig picks the face).
namespace IronSoftware.Drawing
{
    public class FontTypes
    {
        private FontTypes(string name) => Name = name;

        public string Name { get; }

        public static FontTypes Arial { get; } = new FontTypes("Arial");
    }
}
