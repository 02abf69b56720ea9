/*
 * Base for every rule. It keeps a list of IRuleListener objects that ValidateProperties notifies
 * whenever a guarded property is read, and it provides a default Validate that compares an
 * optional date with one derived from a key. Subclasses supply Name, call ValidateProperties from
 * their getters, and run their own check before calling base.Validate.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	#region Abstract annotation
	/// <summary>
	/// Abstract base class for validation annotation.
	/// </summary>
	internal abstract class ValidateRule : IRule
	{
		private string _errorMessage;
		/// <summary>
		/// Null means no date was set, and then Validate passes without any further check.
		/// </summary>
		private DateTime? ehmDateTime;

		/// <summary>
		/// Gets the unique identifier for this annotation type.
		/// </summary>
		public abstract string Name { get; }

        public virtual IEnumerable<IRuleListener> ValidationAttributes
        {
            get { return _validationAttributes; }
        }

        
        public virtual string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public virtual DateTime? ValidationDateTime
        {
            get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 61160), IntPool.Get(760))); return ehmDateTime; }
            set { ehmDateTime = value; }
        }


        protected ValidateRule()
        {
        }

        /// <summary>
        /// Kept in insertion order and exposed as is through ValidationAttributes.
        /// </summary>
        private List<IRuleListener> _validationAttributes = new List<IRuleListener>();


        // ============================== public methods ==============================

        /// <summary>
        /// Validates the specified value with respect to the current validation annotation.
        /// </summary>
        public virtual ValidationResult Validate(ValidationContext validationContext, Type type, object defaultValue)
        {
            // Reads the field rather than ValidationDateTime, so this read does not reach
            // listeners.
            if (ehmDateTime == null)
                return ValidationResult.Success;

            // The key is the product's KeyPrefix, or empty when the context offers no ProductInfo,
            // followed by Name and ErrorMessage. Two rules with the same name and message under
            // the same product therefore derive the same key.
            string str = string.Empty;
            // Unlike the subclass overrides, this method does not check validationContext for
            // null, so a null context surfaces here as NullReferenceException.
            ProductInfo product = (ProductInfo)validationContext.GetService(typeof(ProductInfo));
            if (product != null)
                str = product.KeyPrefix;
            string key = str + Name + ErrorMessage;

            // An IOException anywhere in this block is swallowed and the rule passes. Other
            // exceptions propagate to the caller.
            try
            {
                KeyInfo keyInfo = new KeyInfo(key);
                // When settings are enabled, a restricted product is reported as Expired before
                // the date comparison runs.
                if (validationContext.Settings != null && validationContext.Settings.Enabled)
                {
                    ProductInfo current = (ProductInfo)validationContext.GetService(typeof(ProductInfo));
                    if (current != null && current.Restricted)
                        return ValidationResult.Expired;
                }
                // Expired only when the stored date is strictly earlier than the date KeyInfo
                // derives from the key; an equal date passes.
                if (ehmDateTime.Value < keyInfo.Date)
                    return ValidationResult.Expired;
            }
            catch (IOException)
            {
            }
            return ValidationResult.Success;
        }

        public virtual void AddListener(IRuleListener listener)
        {
            if (listener == null)
                throw new ArgumentNullException(StringCipher.Decrypt(StringPool.Get("", 63353), IntPool.Get(761)));
            // Duplicates are allowed, so a listener added twice is notified twice per read.
            _validationAttributes.Add(listener);
        }

        public virtual void RemoveListener(IRuleListener listener)
        {
            if (listener == null)
                throw new ArgumentNullException(StringCipher.Decrypt(StringPool.Get("", 58335), IntPool.Get(762)));
            // Removes one occurrence only; removing a listener that is not registered does
            // nothing.
            _validationAttributes.Remove(listener);
        }

        public virtual void ValidateProperties(params object[] args)
        {
            // A listener that adds or removes listeners inside OnPropertyRead changes the list
            // during enumeration, which makes the loop throw InvalidOperationException.
            foreach (IRuleListener listener in _validationAttributes)
            {
                listener.OnPropertyRead(this, args);
            }
        }
	}
	#endregion
}
