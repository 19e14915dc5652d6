/*
 * Holds a reduced view of a tagged item: id, subtype, code, display text and tag EPC. It has no
 * location, scan state or serial number. All five fields are plain strings that start null and
 * carry no checks.
 */
using System;

namespace JalteLio.Data
{
    public class EntityReportTag
    {
        private String entityId;
        private String entitySubtypeId;
        private String entityCode;
        private String displayField;
        private String tagEpcId;

        public EntityReportTag()
        {
        }

        public String EntityId
        {
            get { return this.entityId; }
            set { this.entityId = value; }
        }

        public String EntitySubtypeId
        {
            get { return this.entitySubtypeId; }
            set { this.entitySubtypeId = value; }
        }

        public String EntityCode
        {
            get { return this.entityCode; }
            set { this.entityCode = value; }
        }

        public String DisplayField
        {
            get { return this.displayField; }
            set { this.displayField = value; }
        }

        public String TagEpcId
        {
            get { return this.tagEpcId; }
            set { this.tagEpcId = value; }
        }
    }
}
