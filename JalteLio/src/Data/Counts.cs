/*
 * Tracks two tallies, expected and scanned, as ints that start at zero.
 */
namespace JalteLio.Data
{
    public class Counts
    {
        private int expectedCounter;
        private int scannedCounter;

        public Counts() { }

        public int ExpectedCounter
        {
            get { return this.expectedCounter; }
            set { this.expectedCounter = value; }
        }

        public int ScannedCounter
        {
            get { return this.scannedCounter; }
            set { this.scannedCounter = value; }
        }

        /// <summary>
        /// Adds one in place. There is no upper bound, and past int.MaxValue the count wraps to a
        /// negative number under default unchecked arithmetic.
        /// </summary>
        public void incrementExpectedCounter()
        {
            this.expectedCounter++;
        }

        public void incrementScannedCounter()
        {
            this.scannedCounter++;
        }
    }
}
