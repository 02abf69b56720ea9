/*
 * An ordered, mutable list of dqupup key/value pairs that forms the object node of the dqupuo
 * model and is also exposed as IList<dqupup>. Keys need not be unique. Add calls append whenever
 * they accept a value, and the string indexer updates the first pair with a matching key or
 * appends a new one. Lookup by key scans linearly. ToString writes the pairs through a new dqupun
 * set up from omqrub.
 */
using System;
using System.Collections;
using System.Collections.Generic;
 
namespace IronPdf.Extensions{
	internal sealed class dqupur:dqupuo,IList<dqupup>{
		 
		private List<dqupup> properties;
		
		public List<dqupup> Properties{
			get{return properties;}
		}

		/// <summary>
		/// A missing key reads as null, the same as a stored null. Setting null still stores a
		/// pair, unlike Add(key, value).
		/// </summary>
		public object this[string property]{
			get{
				dqupup prop=FindProperty(property);
				return prop != null ? prop.Value : null;
			}
			set{
				dqupup prop=FindProperty(property);
				if(prop!=null)
					prop.Value=value;
				else
					properties.Add(new dqupup(property,value));
			}
		}
		
		public dqupup this[int index]{
			get{return properties[index];}
			set{
				if(value==null)throw new ArgumentNullException("value");
				properties[index]=value;
			}
		}
		
		public override bool IsObject{
			get{return true;}
		}
	    public int Count{
			get{return properties.Count;}
		}
		
		public bool IsReadOnly{
			get{return false;}
		}
		
		public dqupur()
		{
			this.properties = new List<dqupup>();
		}
		
		public void Clear(){
			properties.Clear();
		}
		
		/// <summary>
		/// A dqupup is appended and a dictionary is expanded into pairs. Null is ignored, and any
		/// other type throws NotSupportedException naming the value's type.
		/// </summary>
		public override void Add(object value){
			if(value==null)
				return;
			dqupup pp=value as dqupup;
			if(pp!=null)
				Add((dqupup)value);
			else if(value is IDictionary)
				HandleIDictionary((IDictionary)value);
			else
				throw new NotSupportedException(string.Format(dquqez.aijqhi(dquyji.rdaihe(115581), dquyjj.rdaihh(1726)),value.GetType()));
		}
		
		public void Add(dqupup property){
			if(property==null)throw new ArgumentNullException("property");
			properties.Add(property);
		}
		
        public void Add(string key, object value)
        {
            // A null value is dropped, so Add("a", null) leaves Count unchanged.
            if (value == null) { return; }
			properties.Add(new dqupup(key, value));
        }
		
        public void AddUnsafe(string key, object value)
        {
			// Keeps null values, though a null key still throws in the dqupup constructor.
			properties.Add(new dqupup(key, value));			
        }
		
		public void HandleIDictionary(IDictionary list){
			if(list==null)return;
			// Entries with non-string keys are skipped, so {"a":1, 2:3} adds one pair. Existing
			// pairs with the same key are kept, not replaced.
			foreach(DictionaryEntry entry in list){
				if(entry.Key is string)
					properties.Add(new dqupup((string)entry.Key,entry.Value));
			}
		}
		
	    public void AddIf(string key, string value)
        {
			if(string.IsNullOrEmpty(value))
				return;
            properties.Add(new dqupup(key, value));
        }
	
        public override string  ToString()
        {
            dqupun jw = new dqupun { iotlga = omqrub };
            jw.ecotxl(this);
            return jw.ToString();
        }

    	public IEnumerator<dqupup> GetEnumerator()
    	{
    		return properties.GetEnumerator();
	    }

    	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    	{
    		return GetEnumerator();
    	}

    	public int IndexOf(dqupup item)
    	{
    		return properties.IndexOf(item);
    	}

    	public void Insert(int index, dqupup item)
    	{
    		if (item == null)throw new ArgumentNullException("item");
    		properties.Insert(index, item);
    	}

    	public void RemoveAt(int index)
    	{
    		properties.RemoveAt(index);
    	}

    	public bool Remove(dqupup item)
    	{
    		return properties.Remove(item);
    	}

    	public bool Contains(dqupup item)
    	{
    		return properties.Contains(item);
    	}

    	public void CopyTo(dqupup[] array, int arrayIndex)
    	{
    		properties.CopyTo(array, arrayIndex);
    	}
		
		private dqupup FindProperty(string key){
			int index=IndexOf(key);
			return index!=-1?properties[index]:null;
		}
		
		/// <summary>
		/// The first match wins. With keys a, b, a, a lookup of a gives 0 and the later pair is
		/// never reached. -1 means absent.
		/// </summary>
		private int IndexOf(string key){
			for(int i=0;i<properties.Count;i++){
				dqupup property=properties[i];
				if(property!=null && property.Key==key)
					return i;
			}
			return -1;
		}	
	}
}
