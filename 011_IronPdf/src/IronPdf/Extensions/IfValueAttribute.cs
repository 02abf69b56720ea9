namespace IronPdf.Extensions
{
    using System;

    internal sealed class IfValueAttribute : ywneej
    {
        private string value;
        private string valueNot;
        private bool? ignoreIfTrue;

        /// <summary>
        /// Gets the name under which this attribute appears in a meta data block.
        /// </summary>
        public override string Name
        {
            get
            {
                return nameof(IfValueAttribute);
            }
        }

        /// <summary>
        /// Gets or sets the values, separated by '.' or '@', one of which has to match
        /// the value of the parameter in order for the attribute to be added to meta data.
        /// </summary>
        public string Value
        {
            get
            {
                this.ppoytg(new object[] { this.Name, nameof(this.Value) });
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Gets or sets the values, separated by '.' or '@', that are compared
        /// with the value of the parameter.
        /// </summary>
        public string ValueNot
        {
            get
            {
                this.ppoytg(new object[] { this.Name, nameof(this.ValueNot) });
                return this.valueNot;
            }

            set
            {
                this.valueNot = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether flagged parameters are kept.
        /// </summary>
        public bool? IgnoreIfTrue
        {
            get
            {
                this.ppoytg(new object[] { this.Name, nameof(this.IgnoreIfTrue) });
                return this.ignoreIfTrue;
            }

            set
            {
                this.ignoreIfTrue = value;
            }
        }

        /// <inheritdoc/>
        public override ywneei wufjwu(ywneai context, Type type, object instance)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            var reflection = (ywnebo)context.ykbnpc(typeof(ywnebo));
            if (reflection == null)
            {
                throw new InvalidOperationException("Property Value has to be defined for attribute IfValue.");
            }

            string actual = this.value;
            if (!string.IsNullOrEmpty(actual))
            {
                string[] parts = actual.Split('.', '@');
                int loopCounter = 0;
                string expected = reflection.yxpffk(context);
                while (loopCounter < parts.Length)
                {
                    if (string.Equals(parts[loopCounter].Trim(), expected, StringComparison.InvariantCultureIgnoreCase))
                    {
                        break;
                    }

                    loopCounter++;
                }

                if (loopCounter == parts.Length)
                {
                    return ywneei.Ignore;
                }
            }

            var notActual = this.valueNot;
            if (!string.IsNullOrEmpty(notActual))
            {
                string[] notParts = notActual.Split('.', '@');
                int i = 0;
                string notExpected = reflection.yyrifj;
                while (i < notParts.Length)
                {
                    if (string.Equals(notParts[i].Trim(), notExpected, StringComparison.InvariantCultureIgnoreCase))
                    {
                        break;
                    }

                    i++;
                }

                if (i < notParts.Length)
                {
                    return ywneei.Ignore;
                }
            }

            if (this.ignoreIfTrue.HasValue)
            {
                var notValue = this.ignoreIfTrue.Value;
                if (!notValue)
                {
                    if (reflection.yyriff)
                    {
                        return ywneei.Ignore;
                    }
                }
            }

            return base.wufjwu(context, type, instance);
        }
    }
}
