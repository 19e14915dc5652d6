/*
 * Groups three date values for an item: expiry, calibration and shelf life. They are kept as
 * strings, start null and are stored as given, so any parsing or format check is left to the code
 * that reads them.
 */
using System;

namespace JalteLio.Data
{
    public class EntityAttributes
    {
        private String expiryDate;
        private String calibrationDate;
        private String shelfLifeDate;

        public EntityAttributes() { }

        public String ExpiryDate
        {
            get { return this.expiryDate; }
            set { this.expiryDate = value; }
        }

        public String CalibrationDate
        {
            get { return this.calibrationDate; }
            set { this.calibrationDate = value; }
        }

        public String ShelfLifeDate
        {
            get { return this.shelfLifeDate; }
            set { this.shelfLifeDate = value; }
        }
    }
}
