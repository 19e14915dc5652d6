/*
 * Identifies an item by subtype id and item code, and defines equality on that pair so instances
 * can serve as dictionary keys or set members.
 */
using System;

namespace JalteLio.Data
{
    public class CleanEntity
    {
        private String entitySubtypeId;
        private String entityCode;

        public CleanEntity() { }

        public CleanEntity(String entitySubtypeId, String entityCode)
        {
            this.entitySubtypeId = entitySubtypeId;
            this.entityCode = entityCode;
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

        public override int GetHashCode()
        {
            // Sums the two string hashes, so equal pairs always hash alike; the addition wraps on
            // overflow in the default unchecked context. Both fields must be set before hashing or
            // comparing.
            return entitySubtypeId.GetHashCode() + entityCode.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) { return false; }
            CleanEntity cleanEntity = (CleanEntity)obj;
            return this.entitySubtypeId.Equals(cleanEntity.entitySubtypeId) && this.entityCode.Equals(cleanEntity.entityCode);
        }
    }
}
