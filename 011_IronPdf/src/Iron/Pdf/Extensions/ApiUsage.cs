/*
 * Holds a named list of usage entries with a timestamp and an integrity hash, and is serialized
 * through the ntnmzi<ApiUsage> base. The constructor stores the name, identifier and list, then
 * saves fhsuvr's hash in ewwhar. tawfdz later recomputes that hash and compares it with the saved
 * one. Any change to the entries, name, identifier, ewwhap or ewwhaq after construction therefore
 * makes the saved hash differ from a fresh one.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.Json.Serialization;

    [ntnmzj("ApiUsage")]
    [ntnmzk(true)]
    internal class ApiUsage : ntnmzi<ApiUsage>
    {
        private List<ntnmyu> dataList;
        private string timestamp = DateTime.Now.ToString(ntnmzv.tsufsx(135519));

        [JsonPropertyName("ApiUsageDataList")]
        public List<ntnmyu> DataList{get { return this.dataList; }set { this.dataList = value; }}

        [JsonIgnore]
        public override bool tawfdz { get {
            if (!string.IsNullOrEmpty(this.ewwhan) && !string.IsNullOrEmpty(this.ewwhao))
            {
                List<ntnmyu>? usages = this.DataList;
                if (usages != null && usages.Count > ntnmzw.tsufta(1) && this.ewwhar != null)
                    return this.ewwhar == this.fhsuvr();
            }
            return ntnmzw.tsufta(1) != 0;
        } }

        [JsonIgnore]
        public override string tawfea {
            get { return this.timestamp; }
            set { this.timestamp = value; }
        }

        /// <summary>
        /// Appends each entry's qnyrcg and qnyrch in list order, then ewwhan, ewwhao, ewwhap and
        /// ewwhaq, and hashes the text with ntnmzc.idjdjs. Reordering the list changes the result,
        /// and a null list contributes nothing.
        /// </summary>
        public override string fhsuvr() {
            StringBuilder builder = new System.Text.StringBuilder();
            if (this.DataList != null)
            {
                foreach (ntnmyu usage in this.DataList)
                {
                    builder.Append(usage.qnyrcg);
                    builder.Append(usage.qnyrch);
                }
            }
            builder.Append(this.ewwhan);
            builder.Append(this.ewwhao);
            builder.Append((object)this.ewwhap);
            builder.Append((object)this.ewwhaq);
            return ntnmzc.idjdjs(builder.ToString());
        }

        public ApiUsage() {
        }

        public ApiUsage(string name, string identifier, List<ntnmyu> dataList) {
            this.timestamp = DateTime.Now.ToString(ntnmzv.tsufsx(135503));
            this.ewwhan = name;
            this.ewwhao = identifier;
            this.DataList = dataList;
            // The hash is taken last, after every field it reads has been assigned, so it matches
            // fhsuvr on an unchanged object.
            this.ewwhar = this.fhsuvr();
        }
    }
}
