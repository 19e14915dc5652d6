/*
 * Checks the tag data record codec. Fields are packed into RecordData as 6-bit or 8-bit hex,
 * toHexString frames that data with a header and a CRC, and the parse methods unpack it back into
 * Fields or into a flat FieldString. The CRC16 and RecordDescriptor cases check the checksum and
 * the address-width encodings. These tests build their own objects and need no LibTest setup.
 */
using System;
using System.Linq;
using System.Text;
using JalteLio.Data;
using JalteLio.Utilities;
using Xunit;

namespace EmTrack.Tests.Lib;

// Data record on the tag, record descriptor and CRC16.
[Collection(LibCollection.Name)]
public class RecordTests
{
    private const string Data = "40E4A0C72CEA4C54A0042C40"; // "<C>PNR 123*SER AB1\0" in 6-bit

    private static DataRecord Record(string data) => new DataRecord { RecordData = data };

    [Fact]
    public void DataRecord_FieldsToFrameAndBack()
    {
        var r = new DataRecord { RecordType = (RecordTypeValue)0x12, RecordTypeVersion = 1, Timestamp = 86430 };
        r.addField("PNR", "123");
        r.addField("SER", "AB1");
        r.populateRecordDataFromFields(false);
        Assert.Equal(Data, r.RecordData);
        // The true form puts Timestamp 86430, written as the eight hex digits 0001519E, ahead of
        // the data. The false form leaves it out, so both its first hex digits and its trailing
        // CRC differ.
        Assert.Equal("000B12010001519E" + Data + "3F9F", r.toHexString(true));
        Assert.Equal("00091201" + Data + "B052", r.toHexString(false));
        var back = Record(r.RecordData);
        back.populateFieldsFromRecordData(false);
        Assert.Equal(("123", "AB1", ""), (back.getFieldValue("PNR"), back.getFieldValue("SER"), back.getFieldValue("MFR")));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void DataRecord_RepeatedCodeRoundTrips(bool eightBit)
    {
        var r = new DataRecord();
        r.addField("ABC", "1");
        // A second field with the same code gets the key "ABC|2". After a round trip it keeps that
        // key in Fields, while FieldString shows the bare code ABC for both fields.
        r.addField("ABC|2", "2");
        r.addField("SER", "X");
        r.populateRecordDataFromFields(eightBit);
        var back = Record(r.RecordData);
        back.populateFieldsFromRecordData(eightBit);
        Assert.Equal("ABC=1 ABC|2=2 SER=X", string.Join(" ", back.Fields.Select(f => f.Key + "=" + f.Value.TeiValue)));
        back.populateFieldStringFromRecordData(eightBit);
        Assert.Equal("ABC 1*ABC 2*SER X", back.FieldString);
    }

    [Fact]
    public void DataRecord_DropsShortItemsAndOneTrailingStar()
    {
        // PNR is kept in Fields but the short item XY is dropped. FieldString still shows XY and
        // loses only the final star. Nothing after the NUL reaches either form.
        var r = Record(RfidUtils.encodeAs8BitHex("<C>PNR 1*XY*\0junk", 16));
        r.populateFieldsFromRecordData(true);
        Assert.Equal("PNR", Assert.Single(r.Fields).Key);
        r.populateFieldStringFromRecordData(true);
        Assert.Equal("PNR 1*XY", r.FieldString);
        // A lone zero byte gives an empty field list, not an error.
        r = Record("00");
        r.populateFieldsFromRecordData(true);
        Assert.Empty(r.Fields);
    }

    [Fact]
    public void Timestamp_SecondsSince2000Utc()
    {
        var r = new DataRecord();
        // The seconds since 2000-01-01 are taken before the call, so the range allows two seconds
        // of drift.
        ulong before = (ulong)(DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalSeconds;
        r.setTimestamp();
        Assert.InRange(r.Timestamp, before, before + 2);
    }

    [Theory]
    [InlineData("313233343536373839", 0x29B1)] // CRC-16/CCITT-FALSE check value of "123456789"
    [InlineData("", 0xFFFF)]
    public void Crc16_CcittFalse(string hex, int crc)
    {
        var c = new Crc16Ccitt(InitialCrcValue.NonZero1);
        byte[] bytes = Convert.FromHexString(hex);
        Assert.Equal(crc, c.ComputeChecksum(hex));
        Assert.Equal(crc, c.ComputeChecksum(bytes));
        // The byte form is big-endian, so 0x29B1 gives 0x29 and then 0xB1.
        Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, c.ComputeChecksumBytes(bytes));
    }

    /// <summary>
    /// The 32-bit form pads address 0x1234 to eight hex digits and the 16-bit form to four. Type 05
    /// and flags 01 follow in both forms.
    /// </summary>
    [Theory]
    [InlineData(true, "000012340501")]
    [InlineData(false, "12340501")]
    public void RecordDescriptor_AddressWidth(bool is32, string hex) =>
        Assert.Equal(hex, new RecordDescriptor { RecordAddress = 0x1234, RecordType = (RecordTypeValue)5, RecordFlags = 1 }.toHexString(is32));
}
