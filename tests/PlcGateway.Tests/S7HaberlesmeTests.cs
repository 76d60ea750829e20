using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Localization;
using Sharp7;
using SolraRo;
using Xunit;

namespace PlcGateway.Tests
{
    /// <summary>S7Haberlesme reads and writes the PLC stand-in on its timer.</summary>
    public class S7HaberlesmeTests : IDisposable
    {
        S7Haberlesme s7;

        public static string Adres(string alan, string tip) { return alan + StringTable.GetString450() + tip; }

        /// <summary>Writes the tag database file with the given addresses, then starts the PLC
        /// link as the program does.</summary>
        public static S7Haberlesme Baslat(params string[] adresler)
        {
            TagDosyasiYaz(adresler);
            // The constructor loads PLCTagList from the tag file at once; the values arrive on the
            // timer.
            return Tools.S71200 = new S7Haberlesme("127.0.0.1", 0, 1);
        }

        /// <summary>A new data folder and a tag database file holding these addresses.</summary>
        public static void TagDosyasiYaz(params string[] adresler)
        {
            TestOrtami.YeniKlasor();
            // Statics are reset and a new alarm list is made, so each test counts alarms from
            // zero.
            Tools.S71200 = null;
            Tools.HMI_Baglanti = null;
            Tools.lisans_Durumu = Lisans_Durumu.Free;
            Tools.listBox_Alarm = new ListBox();
            // The file path is pointed at this test's tag file before the database is created.
            Tools.SifreliDosya_DosyaYolu = TestOrtami.TagDosyasi;
            anaForm.TagVeritabani_Olustur();
            XML_VeriTabani vt = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = TestOrtami.TagDosyasi };
            for (int i = 0; i < adresler.Length; i++)
                vt.xml_SatirEkle(new ArrayList { "tagID", "Aciklama", "tagAdresi" }, new ArrayList { i.ToString(), "tag" + i, adresler[i] }, "PLCTagList_");
        }

        public void Dispose()
        {
            if (s7 != null)
            {
                s7.calismayi_Bitir = true;
                s7.disconnect();
            }
            Tools.S71200 = null;
        }

        [Fact]
        public void TagsFromFile_AreReadOnTheTimer()
        {
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            // 0x04D2 = 1234 at bytes 0-1; byte 3 = 0x04 sets bit 2; bytes 4-7, 0x4048F5C3, are
            // 3.14f.
            plc.DBWrite(11, 0, 8, new byte[] { 0x04, 0xD2, 0, 0x04, 0x40, 0x48, 0xF5, 0xC3 });

            s7 = Baslat(Adres("DB11.DBW0", "Int"), Adres("DB11.DBX3.2", "Bool"), Adres("DB11.DBD4", "Real"));
            Assert.Equal(3, s7.PLCTagList.Count);
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[0].tag_Degeri, (short)1234)));
            Assert.Equal(true, s7.PLCTagList[1].tag_Degeri);
            Assert.Equal(3.14f, s7.PLCTagList[2].tag_Degeri);
            Assert.Equal(BaglantiDurumu.Baglanti_Kuruldu, s7.Baglanti_Durumu);
        }

        [Fact]
        public void DBWrite_IsReadBackByTheNextCycle()
        {
            s7 = Baslat(Adres("DB12.DBW0", "Int"), Adres("DB12.DBX2.5", "Bool"), Adres("DB12.DBB4", "DTL"));
            Assert.True(TestOrtami.Bekle(() => s7.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu));

            DateTime zaman = new DateTime(2024, 5, 6, 7, 8, 9);
            // DBWrite takes the value as text and converts it by the address's type.
            Assert.True(s7.DBWrite(s7.PLCTagList[0].tagAdresi, "-321"));
            Assert.True(s7.DBWrite(s7.PLCTagList[1].tagAdresi, "true"));
            Assert.True(s7.DBWrite(s7.PLCTagList[2].tagAdresi, zaman.ToString()));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[0].tag_Degeri, (short)-321) && Equals(s7.PLCTagList[1].tag_Degeri, true)));
            Assert.True(TestOrtami.Bekle(() => DateTime.TryParse(s7.PLCTagList[2].tag_Degeri as string, out DateTime okunan) && okunan == zaman));
            Assert.Equal(zaman, Convert.ToDateTime(s7.DBRead(s7.PLCTagList[2].tagAdresi)));

            Assert.True(s7.DBWrite(s7.PLCTagList[1].tagAdresi, "false"));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[1].tag_Degeri, false)));
            Assert.Equal((short)-321, s7.DBRead(s7.PLCTagList[0].tagAdresi));

            // A write the PLC refuses, and a value that is no date, write nothing and say so.
            Assert.False(s7.DBWrite(Adres("DB12.DBW" + S7Client.DataBlockSize, "Int"), "1"));
            Assert.False(s7.DBWrite(Adres("DB12.DBW0", "Date"), "tarih degil"));
            Assert.Equal((short)-321, s7.DBRead(s7.PLCTagList[0].tagAdresi));

            // On a separate write channel a bit's byte is read through the write client: the
            // other bits stay even while the read client is down.
            s7.calismayi_Bitir = true;
            System.Threading.Thread.Sleep(300);
            s7.disconnect();
            s7.plc_Gonderme_Alma_Kanal_Secimi = PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal;
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            // All eight bits set; clearing bit 5 gives 0xFF & ~0x20 = 0xDF.
            plc.DBWrite(12, 2, 1, new byte[] { 0xFF });
            Assert.True(s7.DBWrite(s7.PLCTagList[1].tagAdresi, "false"));
            byte[] bayt = new byte[1];
            plc.DBRead(12, 2, 1, bayt);
            Assert.Equal(0xDF, bayt[0]);
        }

        [Fact]
        public void TemporaryTag_CanBeTheFirstOfAnEmptyList()
        {
            s7 = Baslat();
            // The first temporary tag of an empty list gets ID 0.
            TestOrtami.GeciciTagEkle(Adres("DB19.DBW0", "Int"));
            Assert.Equal(0, s7.PLCTagList.Single().tagID);
        }

        [Fact]
        public void TagPastTheEndOfABlock_MarksThatBlockPassive()
        {
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            plc.DBWrite(13, 0, 2, new byte[] { 0, 77 });

            // A tag past the end of DB14 marks only DB14 passive; DB13 is still read, and writes
            // to the passive block fail with an alarm.
            s7 = Baslat(Adres("DB14.DBW" + S7Client.DataBlockSize, "Int"), Adres("DB13.DBW0", "Int"));
            Assert.True(TestOrtami.Bekle(() => s7.DBlok.Any(d => d.DBNo == 14 && d.pasif)));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[1].tag_Degeri, (short)77)));
            Assert.False(s7.DBlok.Single(d => d.DBNo == 13).pasif);
            Assert.False(s7.DBWrite(s7.PLCTagList[0].tagAdresi, "1"));
            Assert.NotEmpty(Tools.listBox_Alarm.Items);
        }
    }
}
