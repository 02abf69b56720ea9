/*
 * Builds a lookup of OptionInfo entries from those fields of a given type that carry the rtlzyq
 * attribute. Each entry is keyed by its field's value, and unknown keys return null.
 */
namespace IronPdf.Extensions
{
    internal class OptionInfoTable
    {
        private readonly System.Collections.Generic.Dictionary<string, IronPdf
        .Extensions.OptionInfo> entries;

        public OptionInfoTable(System.Type sourceType)
        {
            entries = new System.Collections.Generic.Dictionary<string, IronPdf
              .Extensions.OptionInfo>();
            // Fields are selected by binding flags taken from rtmaky. Each field's value is read
            // with a null target, so it must be static.
            System.Reflection.FieldInfo[] fieldInfos = sourceType.GetFields((System.
              Reflection.BindingFlags)rtmaky.gyximn(137));
            for (int i = rtmaky.gyximn(0); i < fieldInfos.Length; i += rtmaky
              .gyximn(2))
            {
                System.Reflection.FieldInfo fieldInfo = fieldInfos[i];
                object[] attributes = fieldInfo.GetCustomAttributes(
                  typeof(rtlzyq), rtmaky.gyximn(0) != 0);
                // Fields whose rtlzyq attribute count differs from the expected number are
                // skipped.
                if (attributes.Length != rtmaky.gyximn(2))
                    continue;
                OptionInfo option = new OptionInfo(
                  (rtlzyq)attributes[rtmaky.gyximn(0)]);
                option.Key = (string)fieldInfo.GetValue((object)null);
                // Indexer assignment means a later field with the same key value replaces the
                // earlier entry instead of throwing.
                entries[option.Key] = option;
            }
        }

        public OptionInfo this[string key]
        {
            get
            {
                OptionInfo option;
                // TryGetValue leaves option null when the key is missing. A null key throws
                // ArgumentNullException.
                this.entries.TryGetValue(key, out option);
                return option;
            }
        }
    }
}
