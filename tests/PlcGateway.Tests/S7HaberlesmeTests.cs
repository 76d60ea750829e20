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
    /// <summary>Jobs 2 and 3: S7Haberlesme reads and writes the PLC stand-in on its timer.</summary>
    public class S7HaberlesmeTests : IDisposable
    {
        S7Haberlesme s7;

        public static string Adres(string alan, string tip) { return alan + StringTable.GetString450() + tip; }

        /// <summary>Writes the tag database file with the given addresses, then starts the PLC
        /// link as the program does.</summary>
        public static S7Haberlesme Baslat(params string[] adresler)
        {
            TagDosyasiYaz(adresler);
            return Tools.S71200 = new S7Haberlesme("127.0.0.1", 0, 1);
        }

        /// <summary>A new data folder and a tag database file holding these addresses.</summary>
        public static void TagDosyasiYaz(params string[] adresler)
        {
            TestOrtami.YeniKlasor();
            Tools.S71200 = null;
            Tools.HMI_Baglanti = null;
            Tools.lisans_Durumu = Lisans_Durumu.Free;
            Tools.listBox_Alarm = new ListBox();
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
            s7 = Baslat(Adres("DB12.DBW0", "Int"), Adres("DB12.DBX2.5", "Bool"));
            Assert.True(TestOrtami.Bekle(() => s7.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu));

            Assert.True(s7.DBWrite(s7.PLCTagList[0].tagAdresi, "-321"));
            Assert.True(s7.DBWrite(s7.PLCTagList[1].tagAdresi, "true"));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[0].tag_Degeri, (short)-321) && Equals(s7.PLCTagList[1].tag_Degeri, true)));

            Assert.True(s7.DBWrite(s7.PLCTagList[1].tagAdresi, "false"));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[1].tag_Degeri, false)));
            Assert.Equal((short)-321, s7.DBRead(s7.PLCTagList[0].tagAdresi));
        }

        [Fact]
        public void TagPastTheEndOfABlock_MarksThatBlockPassive()
        {
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            plc.DBWrite(13, 0, 2, new byte[] { 0, 77 });

            s7 = Baslat(Adres("DB14.DBW" + S7Client.DataBlockSize, "Int"), Adres("DB13.DBW0", "Int"));
            Assert.True(TestOrtami.Bekle(() => s7.DBlok.Any(d => d.DBNo == 14 && d.pasif)));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[1].tag_Degeri, (short)77)));
            Assert.False(s7.DBlok.Single(d => d.DBNo == 13).pasif);
            Assert.False(s7.DBWrite(s7.PLCTagList[0].tagAdresi, "1"));
            Assert.NotEmpty(Tools.listBox_Alarm.Items);
        }
    }
}
