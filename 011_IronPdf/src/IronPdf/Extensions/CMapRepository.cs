/*
 * Caches map objects in one process-wide dictionary, so each key is built once and later lookups
 * return the same object. Each GetMap overload computes a key with nexasp.xcrqxr and calls
 * nexays.whxyqc. It then looks the key up, creates and adds a map on a miss, and calls
 * nexays.whxyqe in a finally block. On a miss, the name-and-type overload builds a nexavw and
 * delegates to the nexavw overload, which nests one whxyqc/whxyqe pair inside another. The
 * dictionary lives on the singleton that Instance creates on first use.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 处理映射文件的相关操作
    /// </summary>
    internal sealed class CMapRepository
    {
        /// <summary>
        /// The first null check in Instance reads this field before whxyqc is called; volatile
        /// makes each such read come from the shared field.
        /// </summary>
        private static volatile CMapRepository instance;

        /// <summary>
        /// Keyed by nexasp.xcrqxr results; each GetMap overload reads and writes it only between
        /// its whxyqc call and the whxyqe in its finally block.
        /// </summary>
        private readonly Dictionary<string, nexasp> maps;

        // 
        // 构造函数
        //
        private CMapRepository()
        {
            this.maps = new Dictionary<string, nexasp>(); //实例化键值映射键值对
        }

        // 
        // 通过映射文件的键、名字和二进制数据，实例化映射文件对象的方法
        // 
        private static nexasu CreateMap(string key, string name, byte[] data)
        {
            return new nexasu(key, name, data);
        }

        // 
        // 单例模式的实例化方法
        // 
        private static CMapRepository Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        nexays.whxyqc();
                        // Checked again after whxyqc because another caller may have created the
                        // instance after the first check; without this, that instance and its
                        // cached maps would be replaced.
                        if (instance == null)
                        {
                            instance = new CMapRepository();
                        }
                    }
                    finally
                    {
                        nexays.whxyqe();
                    }
                }
                return instance;
            }
        }

        // 
        // 静态公共方法，通过映射文件的名字和映射文件类型创建映射文件对象
        // 
        public static nexasp GetMap(string name, nexaum type)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(nexayx.ecopfq("", 59850)); //传入参数为空，抛出报错
            }
            
            string key = nexasp.xcrqxr(name, type); //获取映射文件的键

            try
            {
                nexays.whxyqc(); //线程锁

                nexasp map;

                // On a miss, the map is built through GetMap(nexavw), which calls whxyqc again
                // before this call's whxyqe runs.
                if (!Instance.maps.TryGetValue(key, out map))
                {
                    //当前映射文件没有加载过
                    nexasp created = GetMap(new nexavw(name, nexayw.zmo(83), type));

                    map = created;

                    // The nested GetMap call has already added its map under the key computed from
                    // the nexavw; when that key equals this one, an unguarded Add would throw on
                    // the duplicate.
                    if (!Instance.maps.ContainsKey(key))
                    {
                        Instance.maps.Add(key, map); //添加到映射关系表
                    }
                }

                return map; //返回映射文件
            }
            finally
            {
                nexays.whxyqe();
            }
        }

        // 
        // 静态公共方法，通过映射文件的名字和映射文件二进制流创建映射文件对象
        // 
        public static nexasp GetMap(string name, byte[] data)
        {
            string key = nexasp.xcrqxr(name);

            try
            {
                nexays.whxyqc(); //线程锁

                nexasp map;

                // A hit returns the cached map and ignores data, so a later call with the same
                // name but different bytes still gets the first map.
                if (!Instance.maps.TryGetValue(key, out map))
                {
                    //当前映射文件没有加载过
                    map = CreateMap(key, name, data);

                    Instance.maps.Add(key, map);
                }

                return map;
            }
            finally
            {
                nexays.whxyqe();
            }
        }

        // 
        // 静态公共方法，通过nexavw对象获得映射文件对象
        // 
        public static nexasp GetMap(nexavw source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nexayx.ecopfq("", 60879)); //传入参数不合法，抛出异常
            }

            string key = nexasp.xcrqxr(source); //通过nexavw对象获取映射文件的键

            try
            {
                nexays.whxyqc(); //线程锁，保证创建映射文件对象的线程安全

                nexasp map;

                // On a miss, the new nexasu receives both the computed key and source, and is
                // stored under that same key.
                if (!Instance.maps.TryGetValue(key, out map))
                {
                    //当前映射文件对象没有加载
                    map = new nexasu(key, source); //通过nexavw对象创建映射文件对象

                    Instance.maps.Add(key, map);
                }
                
                return map;
            }
            finally
            {
                nexays.whxyqe();
            }
        }
    }
}
