/*
 * Base type for parsed JSON values. Subclasses say whether they are arrays, objects or primitives
 * by overriding the three flags, which are false by default. Parse hands a non-null string to
 * JsonParser.
 */
namespace IronPdf.Extensions
{
    internal abstract class JsonValue
    {
        public abstract void Add(object value);

        public virtual bool IsArray
        {
            get { return false; }
        }
        public virtual bool IsJsonObject
        {
            get { return false; }
        }
        public virtual bool IsPrimitive
        {
            get { return false; }
        }
        
        protected JsonValue()
        { }
       

        public static JsonValue Parse(string jsonString)
        {
            // Null is rejected before any parser is created, and the parameter name is wrapped in
            // quote characters.
            if (jsonString == null)
                throw new System.ArgumentNullException(System.Convert.ToChar(34) + nameof(jsonString) + System.Convert.ToChar(34));
            var parser = new JsonParser();
            return parser.Parse(jsonString);
        }
        public bool AllowDuplicateKeys { get; set; }

    }
}
