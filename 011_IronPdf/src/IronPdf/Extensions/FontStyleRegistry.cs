/*
 * Keeps one process-wide table from font style name to UserFontStyle, built lazily on first use,
 * where names differing only in letter case share an entry. Register adds a style unless its name
 * is already taken and hands back whichever object owns the name. Find looks a name up, and
 * DescribeRegisteredStyles builds a text listing in sorted name order. Register, Find and the
 * creation of the table each run between calls to esyuul.bhhhlj and esyuul.bhhhll, the second in a
 * finally block so it runs even when the body throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 表示线程安全的字体样式定义注册管理器
    /// </summary>
    internal sealed class FontStyleRegistry
    {
        /// <summary>
        /// Volatile so the first null check in Instance reads the latest stored reference instead
        /// of a cached one.
        /// </summary>
        private static volatile FontStyleRegistry _instance;
        private readonly Dictionary<string, UserFontStyle> _styles;

        /// <summary>
        /// 初始化 <see cref="FontStyleRegistry" /> 类的新实例
        /// </summary>
        private FontStyleRegistry()
        {
            // OrdinalIgnoreCase makes names such as "Bold" and "bold" map to one entry, both here
            // and in Find.
            _styles = new Dictionary<string, UserFontStyle>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 获取全局<see cref="FontStyleRegistry"/>实例
        /// </summary>
        private static FontStyleRegistry Instance
        {
            get
            {
                // Tested once before esyuul.bhhhlj and again after it; the second test keeps a new
                // table from replacing one stored between the two checks, which would lose that
                // table's registrations.
                if (_instance == null)
                {
                    try
                    {
                        esyuul.bhhhlj();

                        if (_instance == null)
                        {
                            _instance = new FontStyleRegistry();
                        }
                    }
                    finally
                    {
                        esyuul.bhhhll();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 获取当前注册的用户样式
        /// </summary>
        internal static string DescribeRegisteredStyles()
        {
            var builder = new StringBuilder();
            var keys = Instance._styles.Keys;
            string[] names = new string[keys.Count];
            keys.CopyTo(names, esyylg.vnctql(0));
            // Dictionary enumeration order is unspecified, so the keys are copied and sorted to
            // give the listing a stable order.
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            builder.Append(esyylf.vnctqi(615272));
            builder.Append(esyylf.vnctqi(615174));
            for (int i = esyylg.vnctql(0); i < names.Length; i += esyylg.vnctql(2))
            {
                string name = names[i];
                var parts = new string[esyylg.vnctql(3)];
                parts[esyylg.vnctql(0)] = esyylf.vnctqi(615229);
                parts[esyylg.vnctql(2)] = name;
                parts[esyylg.vnctql(4)] = esyylf.vnctqi(615224);
                parts[esyylg.vnctql(5)] = Instance._styles[name].Description;
                parts[esyylg.vnctql(1)] = esyylf.vnctqi(615227);
                builder.Append(string.Concat(parts));
            }
            builder.Append(esyylf.vnctqi(615227));
            return builder.ToString();
        }

        /// <summary>
        /// 向注册当前用户的样式
        /// </summary>
        public static UserFontStyle Register(UserFontStyle style)
        {
            try
            {
                esyuul.bhhhlj();

                UserFontStyle existing;
                // The first registration of a name wins: a style whose name is already present, in
                // any letter case, is not stored and the existing object is returned, so callers
                // must use the return value rather than their argument.
                if (!Instance._styles.TryGetValue(style.Name, out existing))
                {
                    Instance._styles.Add(style.Name, style);
                    return style;
                }
                return existing;
            }
            finally
            {
                esyuul.bhhhll();
            }
        }

        /// <summary>
        /// 获取给定名称的样式
        /// </summary>
        public static UserFontStyle Find(string name)
        {
            try
            {
                esyuul.bhhhlj();

                UserFontStyle style;
                // TryGetValue leaves style null when the name is absent, so a null result means
                // the name is not registered.
                Instance._styles.TryGetValue(name, out style);
                return style;
            }
            finally
            {
                esyuul.bhhhll();
            }
        }

    }
}
