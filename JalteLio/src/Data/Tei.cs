/*
 * One Text Element Identifier field of a data record: a three-letter code (PNR, SER, ...) and its value.
 * The length, repetition and data type arguments describe a TEI type and are not kept (see DataRecord).
 */
using System;

namespace JalteLio.Data
{
    public class Tei
    {
        private String teiCode;
        private String teiValue;

        public Tei(String teiCode, String teiTypeCode, String teiValue, bool isMandatory, int minLength, int minRepetition, TeiDataType dataType, bool isValid)
        {
            this.teiCode = teiCode;
            this.teiValue = teiValue;
        }

        public String TeiCode
        {
            get { return this.teiCode; }
        }

        public String TeiValue
        {
            get { return this.teiValue; }
            set { this.teiValue = value; }
        }
    }
}
