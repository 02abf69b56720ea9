namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Carrier class supporting fluent registration of setting values
    /// </summary>
    internal sealed class StrategyBuilder
    {
        private ywngmg firstSetting;
        private ywngmg secondSetting;
        private ywngod thirdSetting;
        private ywngqq fourthSetting;
        private ywngxf fifthSetting;
        private ywngqq sixthSetting;
        private ywngpw seventhSetting;
        private ywnglv eighthSetting;
        private ywnglv ninthSetting;
        private ywngqo tenthSetting;

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithFirstSetting(int number)
        {
            ywngmg setting = new ywngmg(number);
            this.firstSetting = setting;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithSecondSetting(ywngmg value)
        {
            this.secondSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithThirdSetting(ywngod value)
        {
            this.thirdSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithFourthSetting(ywngqq value)
        {
            this.fourthSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithFifthSetting(ywngxf value)
        {
            this.fifthSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithSixthSetting(ywngqq value)
        {
            this.sixthSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithSeventhSetting(ywngpw value)
        {
            this.seventhSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithEighthSetting(ywnglv value)
        {
            this.eighthSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithNinthSetting(ywnglv value)
        {
            this.ninthSetting = value;
            return this;
        }

        /// <returns>Reference to current <see cref="StrategyBuilder"/> instance</returns>
        public StrategyBuilder WithTenthSetting(ywngqo value)
        {
            this.tenthSetting = value;
            return this;
        }

        /// <summary>
        /// Registers a handler on the invoker, if one is given
        /// </summary>
        /// <param name="invoker">Object the handler is registered on</param>
        /// <param name="invokeAt">When to invoke the handler during the workflow</param>
        /// <param name="withWxException">Whether the handler comes with an exception wrapper</param>
        /// <param name="byGuide">Handler to invoke</param>
        private void RegisterHandler(ywngkl invoker, int invokeAt, bool withWxException, ywngkk byGuide)
        {
            if (byGuide != null)
            {
                invoker.shbjdn(new ywngkk[] {new ywngmw(withWxException, invokeAt, byGuide)});
            }
        }
    }
}
