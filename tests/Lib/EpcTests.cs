/*
 * Checks the conversion routines of RfidUtils and EmTrackUtilShared on literal input. These cover
 * EPC serial extraction chosen by the tag's header, cage/part/tag splitting, the 6-bit and 8-bit
 * text codecs, the hex/binary/number helpers, the user-memory table of contents, reader tag lines
 * and TEI text. The class does not derive from LibTest, so no temp folder is made and DataProvider
 * is not reset. It still joins LibCollection, so it runs serially with the AppManager-based tests.
 * Theories use "-" as a sentinel to show when a method leaves a ref argument untouched.
 */
using System;
using System.Collections.Generic;
using JalteLio.Utilities;
using Xunit;
using R = JalteLio.Utilities.RfidUtils;

namespace EmTrack.Tests.Lib;

// EPC decoding, bit/hex codecs and user-memory TOC, reader tag strings and TEI text.
[Collection(LibCollection.Name)]
public class EpcTests
{
    private const string Sgtin = "3034257BF7194E4000001A85"; // last 38 bits = 6789
    // 3B: 14 header bits, then 6-bit text "X" + cage "CAGE1" + part "PN1" NUL serial "SN42" NUL
    private const string Adi = "3B0180C11C5C503B10133B4C80";

    [Fact]
    public void Epc_SerialFromTag()
    {
        Assert.Equal("6789", R.extractEPCSerialNumber(Sgtin, false));
        // compareSerialNumber checks the given text against the serial extracted from the same
        // tag.
        Assert.True(R.compareSerialNumber(Sgtin, "6789", false));
        Assert.EndsWith("123", R.extractEPCSerialNumber("E20044414E3132330000000000", false)); // text after the 44414E marker, cut at NUL
    }

    /// <summary>
    /// The leading header characters pick the decoding, and passing true for cage changes only the
    /// 3B result by prefixing the cage code. Tags with no recognised header, with no marker or that
    /// are too short return "" rather than throwing.
    /// </summary>
    [Theory]
    [InlineData("33000000000000000000002A", false, "42")]
    [InlineData("340000000000000000003039", false, "12345")]
    [InlineData("2D0000000000000309000000", false, "777")]
    [InlineData("310000000000000309000000", false, "777")]
    [InlineData("3600000000000029CE62C99B40000000000000000000000000", false, "SN1234")]
    [InlineData("3700000000000083098B2000000000000000000000", false, "AB12")]
    [InlineData("38000000000002C3900000000000000000000000000000000000", false, "X9")]
    [InlineData(Adi, false, "SN42")]
    [InlineData(Adi, true, "CAGE1SN42")]
    [InlineData("E20000000000000000000000", false, "")] // no marker
    [InlineData("E20044414E31", false, "")]            // under 24 characters
    [InlineData("3", false, "")]
    public void Epc_SerialByHeader(string epc, bool cage, string serial) =>
        Assert.Equal(serial, R.extractEPCSerialNumber(epc, cage));

    /// <summary>
    /// Unlike the rows above, these have a recognised header but a body that can't be decoded, and
    /// all fail with one fixed message.
    /// </summary>
    [Theory]
    [InlineData("3034257BF7194E40")]          // SGTIN-96 shorter than 96 bits
    [InlineData("341C00000000000000000000")]  // GIAI-96 partition 7
    [InlineData("2D1C00000000000000000000")]  // GSRN-96 partition 7
    [InlineData("3BFFFF")]                    // 3B without a NUL
    public void Epc_BadTagThrows(string epc) =>
        Assert.Equal("Error extracting EPC serial number", Assert.Throws<Exception>(() => R.extractEPCSerialNumber(epc, false)).Message);

    [Theory] // 36/37/38 text serials are case-sensitive, the others are not
    [InlineData(Adi, "sn42", true)]
    [InlineData("3600000000000029CE62C99B40000000000000000000000000", "sn1234", false)]
    public void CompareSerial_CaseRule(string epc, string serial, bool same) =>
        Assert.Equal(same, R.compareSerialNumber(epc, serial, false));

    /// <summary>
    /// extractTagData fills cage and part only for the 3B tag and accepts lower-case hex. On
    /// failure it returns false with all three outputs empty.
    /// </summary>
    [Theory]
    [InlineData(Sgtin, false, true, "", "", "6789")]
    [InlineData(Adi, false, true, "CAGE1", "PN1", "SN42")]
    [InlineData("3b0180c11c5c503b10133b4c80", true, true, "CAGE1", "PN1", "CAGE1SN42")]
    [InlineData("E20000000000000000000000", false, false, "", "", "")]
    [InlineData("3", false, false, "", "", "")]
    public void TagData_CagePartAndTag(string id, bool withCage, bool ok, string cage, string part, string tag)
    {
        Assert.Equal(ok, R.extractTagData(id, withCage, out var c, out var p, out var t));
        Assert.Equal((cage, part, tag), (c, p, t));
    }

    /// <summary>
    /// &lt;C&gt; starts a text run and &lt;B&gt; a run of literal bits. pad is the total bit
    /// length, so spare bits encode as zero and decode as a trailing NUL, and skipBits is a count
    /// of leading bits passed as a string.
    /// </summary>
    [Theory]
    [InlineData("<C>AB", 16, "0420", "0", "AB\0")]
    [InlineData("<C>1", 8, "C4", "0", "1\0")]      // top bit set: no +64 on decode
    [InlineData("<B>10<C>A", 8, "81", "2", "10A")] // leading bits come back as '0'/'1'
    public void SixBit_EncodeDecode(string text, int pad, string hex, string skipBits, string decoded)
    {
        Assert.Equal(hex, R.encodeAs6BitHex(text, pad));
        Assert.Equal(decoded, R.decode6BitHex(hex, skipBits));
    }

    /// <summary>
    /// With 8-bit characters "&lt;C&gt;AB" fills 16 bits exactly and decodes without a NUL, whereas
    /// "&lt;C&gt;A" leaves a zero byte that decodes as "\0".
    /// </summary>
    [Theory]
    [InlineData("<C>AB", 16, "4142", "0", "AB")]
    [InlineData("<C>A", 16, "4100", "0", "A\0")]
    [InlineData("<B>1010<C>A", 16, "A410", "4", "1010A\0")]
    public void EightBit_EncodeDecode(string text, int pad, string hex, string skipBits, string decoded)
    {
        Assert.Equal(hex, R.encodeAs8BitHex(text, pad));
        Assert.Equal(decoded, R.decode8BitHex(hex, skipBits));
    }

    [Fact]
    public void Conversions()
    {
        string h = null, d = null;
        // parseUserMemory splits the bit string into the two outputs asserted last, "3" and "4".
        R.parseUserMemory("00110100", ref h, ref d);
        // toHexString pads to one digit per four bits of width, so 8 gives "0A", 16 gives "000A"
        // and 32 gives "0000000A". getTeiCode drops everything from '|' onward and returns text
        // without one unchanged.
        Assert.Equal(new[] { "00001010", "10", "A", "AB", "000101", "0A", "000A", "0000000A", "ABC", "ABC", "3", "4" },
            new[] { R.hexToBinaryString("0A"), R.binaryToNumericString("1010"), R.binaryToAlphanumString("1000001", R.AlphanumAsciiEncoding.Seven),
                R.hexToString("414220"), R.intToBinaryString(5, 6), R.toHexString(10, 8), R.toHexString(10, 16), R.toHexString(10UL, 32),
                R.getTeiCode("ABC|2"), R.getTeiCode("ABC"), h, d });
    }

    [Theory]
    [InlineData("00000010010", 1, 2)] // major in 7 bits, then minor in 4
    [InlineData("10100110000", 3, 5)] // minor in 3 bits, then major in 4
    public void UserMemoryToc_Fields(string version, int major, int minor)
    {
        // The first 16 bits 0001001000110100 give 0x1234, followed by the 11 version bits, then
        // 00101 gives 5 and 10000001 gives 0x81. Two 4-bit fields give 3 and 4, and the last two
        // 16-bit words combine high first: 1 × 65536 + 2 = 65538.
        string bits = "0001001000110100" + version + "00101" + "10000001" + "0011" + "0100" + "0000000000000001" + "0000000000000010";
        int ds = 0, ma = 0, mi = 0, cl = 0, fl = 0, hs = 0, dsz = 0;
        ulong um = 0;
        R.parseUserMemoryTOC(bits, ref ds, ref ma, ref mi, ref cl, ref fl, ref hs, ref dsz, ref um);
        Assert.Equal((0x1234, major, minor, 5, 0x81, 3, 4, 65538UL), (ds, ma, mi, cl, fl, hs, dsz, um));
    }

    [Fact]
    public void TagString_ReaderLineToSerial()
    {
        string epc = null, id = null, tei = null, serial = null;
        // A reader line is antenna|epc^id followed by fields whose first two characters are
        // dropped; the remaining texts are joined with '*'.
        EmTrackUtilShared.parseTagString("0|E1^T1|aaPNR 123|bbSER ab1", ref epc, ref id, ref tei);
        Assert.Equal(("E1", "T1", "PNR 123*SER ab1"), (epc, id, tei));
        // The required codes locate the SER value, which comes back upper-cased as "AB1".
        Assert.True(EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(tei, ref serial, new List<string> { "SER", "PNR" }));
        Assert.Equal("AB1", serial);
    }

    /// <summary>
    /// An empty field is skipped, and a field holding only its two-character prefix adds nothing.
    /// </summary>
    [Theory]
    [InlineData("0|E1^T1||bbPNR B", "E1", "T1", "PNR B")]
    [InlineData("0|E1^T1|aa", "E1", "T1", "")]
    [InlineData("0|E1", "E1", "-", "")] // no '^': the id keeps its value
    public void TagString_Fields(string line, string epc, string id, string tei)
    {
        string e = "-", i = "-", t = "-";
        EmTrackUtilShared.parseTagString(line, ref e, ref i, ref t);
        Assert.Equal((epc, id, tei), (e, i, t));
    }

    /// <summary>
    /// This overload has no id output; a non-numeric first field leaves both outputs untouched.
    /// </summary>
    [Theory]
    [InlineData("1|E1|aaSER A|bbPNR B", "E1", "SER A*PNR B")]
    [InlineData("x|E1|aaSER A", "-", "-")] // first field must be the antenna number
    public void TagStringWithAntenna_Fields(string line, string epc, string tei)
    {
        string e = "-", t = "-";
        EmTrackUtilShared.parseTagString(line, ref e, ref t);
        Assert.Equal((epc, tei), (e, t));
    }

    /// <summary>
    /// With several SER values the last one wins. The method fails when SER is not among the
    /// required codes and when SER is not followed by a separator.
    /// </summary>
    [Theory]
    [InlineData("PNR 123 SER abc", "SER,PNR", true, "ABC")] // no delimiter: cut at the required codes
    [InlineData("PNR 123/SER x/SER y", "SER", true, "Y")]
    [InlineData("PNR 123 SER abc", "PNR", false, "-")]
    [InlineData("SERABC", "SER", false, "-")]
    public void TeiText_SerialRule(string tei, string required, bool found, string serial)
    {
        string s = "-";
        Assert.Equal(found, EmTrackUtilShared.setTagsAssignmentFormControlsFromTeiString(tei, ref s, new List<string>(required.Split(','))));
        Assert.Equal(serial, s);
    }

    /// <summary>
    /// getMasterEntityCode takes the text after SER, with or without a space, upper-cased and
    /// trimmed. Without SER it returns false and sets the code to "" rather than leaving it
    /// untouched.
    /// </summary>
    [Theory]
    [InlineData("PNR 1*SER abc", true, "ABC")]
    [InlineData("PNR 1 SERabc ", true, "ABC")]
    [InlineData("PNR 1*MFR 2", false, "")]
    public void MasterEntityCode_AfterSer(string tei, bool found, string code)
    {
        string c = "-";
        Assert.Equal(found, EmTrackUtilShared.getMasterEntityCode(tei, ref c));
        Assert.Equal(code, c);
    }

    /// <summary>
    /// The prefix check is case-sensitive and needs the whole word "Error" or "Exception"; a colon
    /// is not required.
    /// </summary>
    [Theory]
    [InlineData("Error: x", true)]
    [InlineData("Exception y", true)]
    [InlineData("error: x", false)]
    [InlineData("Err", false)]
    public void ErrorOrException_Prefix(string line, bool error) => Assert.Equal(error, EmTrackUtilShared.isErrorOrException(line));
}
