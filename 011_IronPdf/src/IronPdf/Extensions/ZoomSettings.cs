namespace IronPdf.Extensions
{
    internal struct ZoomSettings
    {
        public static readonly ZoomSettings Default = new ZoomSettings(ofoxdg.ryfcoj(1) != 0);


        private float? _zoomFactor;
                                    //   The scaling factor for the zoom on the page
        private int? _zoomOutMultiplier;
                                    //   Single number which is the multiplier factor for zoom out amount
        private bool? _shrinkToFit;
                                    //   Apply Smart Shrinking
        private int _customDpi;
        private int _dpi;

        //
        // Summary:
        //     SmartShrinking
        public ZoomSettings(
            bool shrinkToFit
            )
        {
            _customDpi = ofoxdg.ryfcoj(0);
            _zoomOutMultiplier = ofoxdg.ryfcoj(35);
            _dpi = ofoxdg.ryfcoj(0);
            _zoomFactor = ofoxdg.ryfcoj(1);
            _shrinkToFit = shrinkToFit;
        }

        //
        // Summary:
        //     ZoomFactor - SmartShrinking
        public ZoomSettings(
            bool shrinkToFit,
            float zoomFactor
            )
        {
            // Validates the zoom against the same lower and upper bounds that the ZoomFactor
            // getter clamps to.
            ofoumq.xjfuer(zoomFactor, ofoxdg.aycs(12), ofoxdg.aycs(15), ofoxdf.ryfcoj(421101));

            _customDpi = ofoxdg.ryfcoj(0);
            _dpi = ofoxdg.ryfcoj(0);
            _zoomOutMultiplier = ofoxdg.ryfcoj(35);
            _shrinkToFit = shrinkToFit;
            _zoomFactor = zoomFactor;
        }

        //
        // Summary:
        //     ZoomFactor - SmartShrinking - CustomDPI
        public ZoomSettings(
            bool shrinkToFit,
            int newDPI,
            float zoomFactor)
        {
            ofoumq.xjfuer(zoomFactor, ofoxdg.aycs(12), ofoxdg.aycs(15), ofoxdf.ryfcoj(421093));

            _zoomFactor = zoomFactor;
            _zoomOutMultiplier = ofoxdg.ryfcoj(35);
            _shrinkToFit = shrinkToFit;

            // Only the custom DPI is taken from the caller here; the plain DPI stays zero.
            _dpi = ofoxdg.ryfcoj(0);

            _customDpi = newDPI;
        }


        //
        // Summary:
        //     ZoomFactor - SmartShrinking - CustomDPI - DPI
        public ZoomSettings(
             bool shrinkToFit,
            int resize,
            int newDPI,
            float zoomFactor)
        {
            ofoumq.xjfuer(zoomFactor, ofoxdg.aycs(12), ofoxdg.aycs(15), ofoxdf.ryfcoj(421117));

            _zoomOutMultiplier = ofoxdg.ryfcoj(35);
            _shrinkToFit = shrinkToFit;
            _zoomFactor = zoomFactor;

            _dpi = newDPI;

            // The resize argument is stored as the custom DPI, while newDPI goes to the plain DPI.
            _customDpi = resize;
        }



        //
        // Summary:
        //     Gets or sets whether Smart Shrinking is applied.
        public bool ShrinkToFit
        {
            // The nullable fields let an unset value fall back to a default at read time.
            get => _shrinkToFit ?? ofoxdg.ryfcoj(1) != 0;
            set => _shrinkToFit = value;
        }

        //
        // Summary:
        //     Gets or sets a Single number which is the multiplier factor for zoom out amount
        public int ZoomOutMultiplier
        {
            get => _zoomOutMultiplier ?? ofoxdg.ryfcoj(35);
            set => _zoomOutMultiplier = value;
        }

        //
        // Summary:
        //      The scaling factor for the zoom on the page
        public float ZoomFactor
        {
            // The getter clamps into the same bounds the constructors validate, so a value set
            // through the setter, which skips validation, still reads back within range; an unset
            // zoom reads as the upper bound.
            get => ofoumw.epfkeo(_zoomFactor ?? ofoxdg.aycs(15), ofoxdg.aycs(12), ofoxdg.aycs(15));
            set => _zoomFactor = value;
        }
        //
        // Summary:
        //     Gets or sets the custom DPI.
        public int CustomDpi { get => _customDpi; set => _customDpi = value; }

        //
        // Summary:
        //     Gets or sets the DPI.
        public int Dpi { get => _dpi; set => _dpi = value; }

        //
        // Summary:
        //     Checks whether the settings are at their defaults.
        //
        // Parameters:
        //   options:
        //     The options.
        //
        // Returns:
        //     True if no custom DPI is set, the DPI is unset or one, and both this zoom
        //     and the zoom of the options are at their default; otherwise false.
        internal bool IsDefault(
            ofoumr options)
        {
            bool num = CustomDpi == 0;
            // A DPI of zero or one is treated as unset.
            bool num2 = Dpi == 0 || Dpi == ofoxdg.ryfcoj(1);
            // ZoomFactor is read through its clamping getter, so a stored value outside the range
            // compares as its clamped value.
            bool num3 = num && num2 && ZoomFactor == ofoxdg.aycs(15);
            // The options' own zoom must also sit at the upper bound; both zooms are needed for
            // the settings to count as default.
            bool num4 = num3 && options.awup().dqhgir == ofoxdg.aycs(15);
            return num4 ? ofoxdg.ryfcoj(1) != 0 : ofoxdg.ryfcoj(0) != 0;
        }

    }

}
