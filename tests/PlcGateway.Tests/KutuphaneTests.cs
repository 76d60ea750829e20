using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Localization;
using SolraRo;
using Xunit;

namespace PlcGateway.Tests
{
    /// <summary>The library calls that need no window: addresses, bytes, settings files, the XML
    /// database and encryption.</summary>
    public class KutuphaneTests
    {
        /// <summary>
        /// Same form as S7HaberlesmeTests.Adres: area, type separator, type name.
        /// </summary>
        static string Adres(string alan, string tip) { return alan + StringTable.GetString450() + tip; }

        [Fact]
        public void AdresCozumle_ReadsAreaStartBitAndType()
        {
            // Block 5, start byte 10; W marks a word, so 2 bytes.
            CozumlenmisAdres ca = Tools.AdresCozumle(Adres("DB5.DBW10", "Int"));
            Assert.Equal(VeriAlani_Tipi.DataBlok, ca.veriAlani_Tipi);
            Assert.Equal(5, ca.VeriAlani_No);
            Assert.Equal(10, ca.Baslangic);
            Assert.Equal(Veri_Tipi.VT_int, ca.veriTipi);
            Assert.Equal(2, ca.ByteUzunluk);

            // DBX2.3 is byte 2, bit 3, read as one byte.
            ca = Tools.AdresCozumle(Adres("DB1.DBX2.3", "bool"));
            Assert.Equal(new[] { 2, 3, 1 }, new[] { ca.Baslangic, ca.BitNo, ca.ByteUzunluk });
            Assert.Equal(Veri_Tipi.VT_Bool, ca.veriTipi);

            // For strings the last number is the length, not a bit.
            ca = Tools.AdresCozumle(Adres("DB2.DBB4.20", "String"));
            Assert.Equal(new[] { 20, 20, 0 }, new[] { ca.stringUzunluk, ca.ByteUzunluk, ca.BitNo });

            // For a marker address the number goes to VeriAlani_No, Baslangic stays -1 and the
            // last number is the bit.
            ca = Tools.AdresCozumle(Adres("MB3.4", "Bool"));
            Assert.Equal(VeriAlani_Tipi.Markers_Flags, ca.veriAlani_Tipi);
            Assert.Equal(new[] { 3, -1, 4 }, new[] { ca.VeriAlani_No, ca.Baslangic, ca.BitNo });
        }

        [Fact]
        public void AdresCozumle_RefusesAddressesWithoutTypeOrNumbers()
        {
            // Missing type or a non-numeric bit give null, but a non-numeric block number throws
            // FormatException, so callers must handle both.
            Assert.Null(Tools.AdresCozumle("DB1.DBW0"));
            Assert.Null(Tools.AdresCozumle(Adres("DB1.DBX", "Bool")));
            Assert.Null(Tools.AdresCozumle(Adres("DB1.DBX1.X", "Bool")));
            Assert.Throws<FormatException>(() => Tools.AdresCozumle(Adres("DBX.0", "Int")));
            Assert.Equal(Veri_Tipi.VT_Real, Tools.Yazi_To_VeriTipi("REAL"));
            // Type names are matched case-insensitively and an unknown name falls back to Bool.
            Assert.Equal(Veri_Tipi.VT_Bool, Tools.Yazi_To_VeriTipi("bilinmeyen"));
        }

        [Fact]
        public void ByteConversions_AreBigEndian()
        {
            // Most significant byte first.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, Tools.IntToByte(0x12345678));
            Assert.Equal(new byte[] { 0xFF, 0xFE }, Tools.ShortToByte(-2));
            Assert.Equal(new byte[] { 0xFF, 0xFE }, Tools.UShortToByte(0xFFFE));
            Assert.Equal(new byte[] { 0x80, 0, 0, 1 }, Tools.UIntToByte(0x80000001));
            Assert.Equal(new byte[] { 0x3F, 0x80, 0, 0 }, Tools.FloatToBytes(1.0f));
            Assert.Equal(new byte[] { 0x3F, 0xF0, 0, 0, 0, 0, 0, 0 }, Tools.DoubleToBytes(1.0));
            // Bit 0 is the least significant: 0x05 sets bits 0 and 2.
            Assert.Equal(new[] { true, false, true, false, false, false, false, false }, Tools.ByteToBit(0x05));
            Assert.Equal(0xA5, Tools.BitToByte(Tools.ByteToBit(0xA5)));
            // Eight set bits as a signed short give -1.
            Assert.Equal(-1, Tools.BitTo_small_Short(Tools.ByteToBit(0xFF)));
            // Exactly eight bits are required.
            Assert.Throws<ArgumentException>(() => Tools.BitToByte(new bool[7]));
        }

        [Fact]
        public void SettingsFile_ChangedByNameAndPosition_AndRestoredFromBackup()
        {
            string dosya = Path.Combine(TestOrtami.YeniKlasor(), "Activation.xml");
            File.WriteAllText(dosya, Tools.Activation_Default());

            // A setting can be changed by name or position: position 0 is the key, position 1 the
            // code. An unknown name gives false on write and "" on read.
            Assert.True(Tools.prgCnfgAyarDegistir(dosya, StringTable.GetString424(), "ANAHTAR1"));
            Assert.True(Tools.prgCnfgAyarDegistir(dosya, 1, "KOD1"));
            Assert.False(Tools.prgCnfgAyarDegistir(dosya, "olmayan_ayar", "x"));
            Assert.Equal("ANAHTAR1", Tools.prgCnfgAyarAl(0, dosya));
            Assert.Equal("KOD1", Tools.prgCnfgAyarAl(StringTable.GetString125(), dosya));
            Assert.Equal("", Tools.prgCnfgAyarAl("olmayan_ayar", dosya));

            // A damaged file is replaced by its newest backup when it is read.
            File.WriteAllText(dosya, "bozuk");
            // The newest backup is the file as last written, so the key comes back.
            Assert.Equal("ANAHTAR1", Tools.prgCnfgAyarAl(StringTable.GetString424(), dosya));
            // With the XML flag set, text that does not parse is refused; writing to a missing
            // file fails too.
            Assert.False(Tools.TxtDosyaYaz(dosya, "xml olmayan metin", true));
            Assert.False(Tools.TxtDosyaYaz(dosya + ".yok", "metin"));

            // An ini file's blank line holds no entry; the lines after it are still read.
            string ini = Path.ChangeExtension(dosya, "ini"), ayrac = StringTable.GetString434();
            // The separator splits key from value.
            File.WriteAllText(ini, "[Bolum]\n1" + ayrac + "bir\n\n2" + ayrac + "iki\n");
            // Reading may raise a message box, answered by the timer.
            var mesaj = TestOrtami.MesajKutusunuCevapla();
            SortedList okunan = Tools.iniDosyasiOku(ini);
            mesaj.Stop();
            Assert.Equal(new object[] { "bir", "iki" }, okunan.Values.Cast<object>());
        }

        [Fact]
        public void XmlDatabase_RowsAddedReadEditedDeleted_AndRefused()
        {
            XML_VeriTabani vt = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = Path.Combine(TestOrtami.YeniKlasor(), "XML_VT.xml") };
            File.WriteAllText(vt.xml_VeriTabani_DosyaYolu, Tools.XML_VT_Default());
            DataTable tablo = vt.xml_SatirGetir("ServerPort");
            string id = tablo.Columns[0].ColumnName, port = StringTable.GetString106(), aktif = StringTable.GetString103();
            int ilkSayi = tablo.Rows.Count;
            // New rows get the next ID, sonID + 1.
            int sonID = (int)vt.EklenenSonSatir_ID("ServerPort");

            Assert.True(vt.xml_SatirEkle(new ArrayList { port }, new ArrayList { "6000" }, "ServerPort"));
            DataTable eklenen = vt.xml_SatirGetir("ServerPort", id, sonID + 1);
            Assert.Equal("6000", eklenen.Rows[0][port]);
            Assert.True(Convert.ToBoolean(eklenen.Rows[0][aktif]));   // the schema's default

            Assert.True(vt.xml_SatirDuzenle(new ArrayList { port }, new ArrayList { "6001" }, id, sonID + 1, "ServerPort"));
            Assert.Equal("6001", vt.xml_SatirGetir("ServerPort", port, "6001").Rows[0][port]);

            Assert.True(vt.xml_SatirSil(id, sonID + 1, "ServerPort"));
            // A second delete of the same ID finds nothing and returns false.
            Assert.False(vt.xml_SatirSil(id, sonID + 1, "ServerPort"));
            Assert.Equal(ilkSayi, vt.xml_SatirGetir("ServerPort").Rows.Count);

            // Unknown column, a value count that does not match the columns, and an unknown table
            // are all refused.
            Assert.False(vt.xml_SatirEkle(new ArrayList { "olmayan_sutun" }, new ArrayList { "1" }, "ServerPort"));
            Assert.False(vt.xml_SatirEkle(new ArrayList { port }, new ArrayList(), "ServerPort"));
            Assert.False(vt.xml_SatirEkle(new ArrayList { port }, new ArrayList { "1" }, "OlmayanTablo"));
            // An unknown table reads as an empty table, not null.
            Assert.Empty(vt.xml_SatirGetir("OlmayanTablo").Columns);
        }

        [Fact]
        public void Crypto_RoundTrip()
        {
            KriptoSinifi kripto = new KriptoSinifi();
            string anahtar = "123456789012345678901234", iv = "abcdefgh";
            string sifreli = kripto.Sifrele("gizli metin", anahtar, iv);
            Assert.NotEqual("gizli metin", sifreli);
            // Coz needs the same key and IV as Sifrele.
            Assert.Equal("gizli metin", kripto.Coz(sifreli, anahtar, iv));
            Assert.Throws<ArgumentNullException>(() => kripto.Sifrele(null, anahtar, iv));
        }
    }
}
