/*
 * Carries an item code, a subtype filter, an update date as text and a clean count as public
 * fields. The constructor's updateDate argument fills UpdateDateStr, and nothing checks any value.
 */
using System;

namespace JalteLio.Data
{
    public class EpcInfo
    {
        public String EntityCode;
        public String SubtypeFilter;
        public String UpdateDateStr;
        public int CleanCount;
        public EpcInfo() { }

        public EpcInfo(String entityCode, String subtypeFilter, String updateDate, int cleanCount)
        {
            this.EntityCode = entityCode;
            this.SubtypeFilter = subtypeFilter;
            this.UpdateDateStr = updateDate;
            this.CleanCount = cleanCount;
        }
    }
}
