using System.Runtime.CompilerServices;
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents information about a file.
    /// 
    /// </summary>
    internal sealed class FileInfoUnit: esytgv
    {
        protected string name;
        protected string fullPath;
        private readonly int kind = esyylg.vnctql(75);
        public FileInfoUnit(): base(esyylg.vnctqn(35))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(float value): base(value)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(esytfn unit): base(unit)
        {
        }
        
        public FileInfoUnit(string value): base(value)
        {
        }
        
        /// <summary>
        /// Copy construct this instance from another.
        /// 
        /// </summary>
        /// <param name="copy"></param>
        public FileInfoUnit(esytgv copy): base(copy)
        {
            FileInfoUnit other = (object) copy as FileInfoUnit;
            if (other != null)
            {
                Name = other.name;
                FullPath = other.fullPath;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(string value, esytft defaultMeasure): base(value, defaultMeasure)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(float value, esytfn measure): base(value, measure)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(float value, string format): base(value, format)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInfoUnit"/> class.
        /// 
        /// </summary>
        public FileInfoUnit(float value, string format, esytft defaultMeasure): base(value, format, defaultMeasure)
        {
        }
        
        /// <summary>
        /// The name of the file.
        /// 
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
        
        /// <summary>
        /// The full path and name of the file.
        /// 
        /// </summary>
        public string FullPath
        {
            get
            {
                return fullPath;
            }

            set
            {
                fullPath = value;
            }
        }

        public override int yulweq
        {
            get
            {
                return kind;
            }
        }
        
        /// <summary>
        /// Return the Uri of the file... If there is one..
        /// 
        /// </summary>
        public System.Uri FileUri
        {
            get
            {
                try
                {
                    return new System.Uri(fullPath);
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
