/*
 * Holds a list of emitsn items with the inherited mdgvyf and mdgvyg strings and can check its own
 * consistency. The parameterized constructor fills these fields, then stores in mdgvyj what xyqyqf
 * returns. wxoymt later calls xyqyqf again and compares the result with mdgvyj, so changing the
 * list or any input of xyqyqf after construction makes wxoymt false.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Model for sending usage tracking data to the API.
    /// </summary>
    [emitsv("ApiUsage")]
    [emitsw(true)]
    internal class ApiUsageModel : emitsu<ApiUsageModel>
    {
        [Newtonsoft.Json.nmc("ApiUsageDataList")]
        public System.Collections.Generic.List<emitsn> ApiUsageDataList
        {
            get => apiUsageDataList;
            set => apiUsageDataList = value;
        }

        [Newtonsoft.Json.nlx]
        public override bool wxoymt
        {
            get
            {
                bool isEmptyValue = mdgvyf == null || mdgvyf == "";
                bool isEmptyValue2 = mdgvyg == null || mdgvyg == "";
                // Any empty key, a null or empty list, or a null mdgvyj returns false without
                // calling xyqyqf.
                if (!isEmptyValue && !isEmptyValue2 && ApiUsageDataList != null && ApiUsageDataList.Count > 0 && mdgvyj != null)
                {
                    return mdgvyj == xyqyqf();
                }

                return false;
            }
        }

        [Newtonsoft.Json.nlx]
        public override string tssefb { get => timestamp; set => timestamp = value; }

        private System.Collections.Generic.List<emitsn> apiUsageDataList;
        /// <summary>
        /// The parameterized constructor overwrites this value using a different format argument.
        /// </summary>
        private string timestamp = System.DateTime.Now.ToString(emitvg.tsmsuy(150454));

        public ApiUsageModel()
        {
        }

        /// <summary>
        /// Constructor with typical parameters one would use.
        /// </summary>
        public ApiUsageModel(string userKey, string sessionKey, System.Collections.Generic.List<emitsn> usageData)
        {
            timestamp = System.DateTime.Now.ToString(emitvg.tsmsuy(150436)); // To ensure object changes on each serialization, making it possible to track object instance.
            mdgvyf = userKey;
            mdgvyg = sessionKey;
            ApiUsageDataList = usageData;
            // This must run after the assignments above, because xyqyqf reads them. mdgvyh and
            // mdgvyi are not set here, so they add whatever value they inherit.
            mdgvyj = xyqyqf();
        }

        public override string xyqyqf()
        {
            var builder = new System.Text.StringBuilder();
            if (ApiUsageDataList != null)
            {
                // Items are appended in list order, so reordering the list changes the result. A
                // null list adds nothing.
                foreach (var item in ApiUsageDataList)
                {
                    builder.Append(item.nknrvs);
                    builder.Append(item.nknrvt);
                }
            }

            builder.Append(mdgvyf);
            builder.Append(mdgvyg);
            builder.Append(mdgvyh);
            builder.Append(mdgvyi);

            return emitrj.ypbuqz(builder.ToString());
        }
    }
}
