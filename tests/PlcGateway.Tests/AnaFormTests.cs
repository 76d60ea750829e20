using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Localization;
using Sharp7;
using SolraRo;
using Xunit;

namespace PlcGateway.Tests
{
    /// <summary>The main window: start, tag writes, additions and deletions, settings, server
    /// ports, activation and closing, run under Xvfb; each dialog is answered by the test
    /// itself.</summary>
    public class AnaFormTests : IDisposable
    {
        anaForm ana;
        string klasor;

        /// <summary>Starts the window as AppStarter does, in a new data folder.</summary>
        anaForm Baslat()
        {
            // The statics are cleared so the window's constructor creates a new PLC link and HMI
            // connection, not reusing the ones an earlier test left; the lines after Show use that
            // fresh pair.
            Tools.S71200 = null;
            Tools.HMI_Baglanti = null;
            Tools.TCP_Only_Cominication = null;
            // Start may raise message boxes; this timer answers them so Show does not block, and
            // it is stopped once the window is up.
            Timer mesaj = TestOrtami.MesajKutusunuCevapla();
            anaForm form = new anaForm();
            form.Show();
            // Set after Show because the HMI connection only exists once the window has built it;
            // both addresses point at loopback.
            Tools.HMI_Baglanti.BrasaRo_IP_Adresi = Tools.HMI_Baglanti.HMI_IP_Adres = "127.0.0.1";
            mesaj.Stop();
            // The link comes up asynchronously. Later tests select row 0, and ChangeValue also row
            // 1, so the wait also requires at least one grid row and one row per tag.
            Assert.True(TestOrtami.Bekle(() => Tools.S71200.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu && form.dataGridView_PLC.Rows.Count == Tools.S71200.PLCTagList.Count && form.dataGridView_PLC.Rows.Count > 0));
            return form;
        }

        public AnaFormTests()
        {
            // Each test gets its own data folder, so settings and tag files written by one test
            // are not seen by the next.
            klasor = TestOrtami.YeniKlasor();
            ana = Baslat();
        }

        void Kapat(anaForm form)
        {
            // Stops the HMI channels and the PLC read loop before the form is disposed, so their
            // ports and timers do not outlive the test.
            Tools.HMI_Baglanti.Baglantilari_Kapat();
            Tools.S71200.calismayi_Bitir = true;
            Tools.S71200.disconnect();
            form.Dispose();
        }

        public void Dispose()
        {
            // Close_AsksForThePassword disposes the window itself, so it must not be closed twice.
            if (!ana.IsDisposed) Kapat(ana);
        }

        void Tikla(string dugme)
        {
            // Handlers are private and looked up by the name "<button>_Click"; a wrong name makes
            // GetMethod return null and Invoke throw NullReferenceException. The sender passed is
            // null.
            typeof(anaForm).GetMethod(dugme + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ana, new object[] { null, EventArgs.Empty });
        }

        T Kontrol<T>(string ad) where T : Control
        {
            // The cast throws InvalidCastException if the control found by that name has another
            // type.
            return (T)Tools.KontrolGetir(ad, ana);
        }

        [Fact]
        public void Start_RunsInFreeModeWithTheSettingsShown()
        {
            Assert.Equal(Lisans_Durumu.Free, Tools.lisans_Durumu);
            Assert.NotNull(Tools.S71200);
            Assert.NotNull(Tools.HMI_Baglanti);
            Assert.Same(ana.dataGridView_PLC, Tools.TagListGoruntuleme_dataGridView);
            foreach (string dosya in new[] { Tools.prgCnfgAyar_DosyaYolu, Tools.Activation_Ayar_DosyaYolu, Tools.xml_VT_DosyaYolu, TestOrtami.TagDosyasi })
                Assert.True(File.Exists(dosya), dosya);
            // The IP address is split into four boxes, one per octet.
            Assert.Equal(new[] { "127", "0", "0", "1" }, new[] { ana.textBox_COM_IP_1.Text, ana.textBox_COM_IP_2.Text, ana.textBox_COM_3.Text, ana.textBox_COM_IP_4.Text });
            Assert.Equal(5000, ana.numericUpDown_KanalKomutPort.Value);
            Assert.Equal(100, ana.numericUpDown_PLC_den_Veri_Alma_Hizi.Value);
            Assert.True(ana.radioButton_Online.Checked);
            // The combo box shows Full_Lisanslı while the running state is Free; its index equals
            // the enum's numeric value.
            Assert.Equal((int)Lisans_Durumu.Full_Lisanslı, ana.comboBox_LisansTipi.SelectedIndex);
            Assert.NotEmpty(ana.dt_ServerPort_Veri.Rows);
        }

        [Fact]
        public void AddTemporaryTag_RefusesABadAddress_AndReadsTheNewTag()
        {
            int sayi = Tools.S71200.PLCTagList.Count;
            Timer mesaj = TestOrtami.MesajKutusunuCevapla();
            // "DB1.DBW8" has no type suffix, which AdresCozumle refuses, so no tag is added and
            // the handler closes the dialog itself.
            TestOrtami.Cevapla<geciciTagEkle>(f =>
            {
                ((TextBox)Tools.KontrolGetir(StringTable.GetString357(), f)).Text = "DB1.DBW8";
                ((Button)Tools.KontrolGetir(StringTable.GetString355(), f)).PerformClick();
                f.Close();
            });
            Tikla("button_TagEkle");
            Assert.Equal(sayi, Tools.S71200.PLCTagList.Count);

            // With the type appended the address is accepted.
            string adres = S7HaberlesmeTests.Adres("DB1.DBW8", "Int");
            TestOrtami.Cevapla<geciciTagEkle>(f =>
            {
                ((TextBox)Tools.KontrolGetir(StringTable.GetString357(), f)).Text = adres;
                ((Button)Tools.KontrolGetir(StringTable.GetString355(), f)).PerformClick();
            });
            Tikla("button_TagEkle");
            mesaj.Stop();
            // The new tag is appended at the end and selected; Cells[1] of a grid row holds the
            // address and Cells[3] the value.
            Assert.Equal(adres, Tools.S71200.PLCTagList.Last().tagAdresi);
            Assert.Equal(adres, ana.dataGridView_PLC.SelectedRows[0].Cells[1].Value);
            // DB1.DBW8 lies past the bytes the sample tags read; the link reads it from now on.
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            // -5 goes out as the big-endian word 0xFFFB at byte 8 of DB1.
            plc.DBWrite(1, 8, 2, Tools.ShortToByte(-5));
            Assert.True(TestOrtami.Bekle(() => ana.dataGridView_PLC.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[1].Value, adres) && Equals(r.Cells[3].Value, (short)-5))));
        }

        [Fact]
        public void ChangeValue_WritesTheTypedValue()
        {
            // Row 0 is an Int tag and row 1 a Bool tag; the selected row is the one the dialog
            // writes.
            ana.dataGridView_PLC.Rows[0].Selected = true;
            TestOrtami.Cevapla<degerDegistirForm>(f => { f.textBox_YeniDeger.Text = "1234"; f.DialogResult = DialogResult.OK; });
            Tikla("button_DegerDegistir");
            ana.dataGridView_PLC.Rows[1].Selected = true;
            TestOrtami.Cevapla<degerDegistirForm>(f => { f.textBox_YeniDeger.Text = "true"; f.DialogResult = DialogResult.OK; });
            Tikla("button_DegerDegistir");

            // The grid shows a written value only after the next read cycle, hence the wait.
            Assert.True(TestOrtami.Bekle(() => Equals(ana.dataGridView_PLC.Rows[0].Cells[3].Value, (short)1234) && Equals(ana.dataGridView_PLC.Rows[1].Cells[3].Value, true)));
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            byte[] okunan = new byte[2];
            // Row 0's tag is the word at bytes 0-1 of DB1: 1234 = 0x04D2, so the bytes are { 0x04,
            // 0xD2 }.
            plc.DBRead(1, 0, 2, okunan);
            Assert.Equal(Tools.ShortToByte(1234), okunan);
        }

        [Fact]
        public void DeleteTag_RemovesItFromListFileAndGrid()
        {
            int sayi = Tools.S71200.PLCTagList.Count;
            ana.dataGridView_PLC.Rows[0].Selected = true;
            // Cells[0] holds the tagID.
            int silinen = Convert.ToInt32(ana.dataGridView_PLC.Rows[0].Cells[0].Value);
            Timer mesaj = TestOrtami.MesajKutusunuCevapla();
            Tikla("button_TagSil");
            mesaj.Stop();

            Assert.Equal(sayi - 1, Tools.S71200.PLCTagList.Count);
            Assert.DoesNotContain(Tools.S71200.PLCTagList, t => t.tagID == silinen);
            // The deletion must reach the tag file as well as the list.
            DataTable dosya = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = TestOrtami.TagDosyasi }.xml_SatirGetir("PLCTagList_");
            Assert.Equal(sayi - 1, dosya.Rows.Count);
            Assert.Equal(sayi - 1, ana.dataGridView_PLC.Rows.Count);
            // After a deletion the first remaining row is selected.
            Assert.True(ana.dataGridView_PLC.Rows[0].Selected);
        }

        [Fact]
        public void Settings_AreSavedAndTheLinkIsRemade()
        {
            S7Haberlesme eski = Tools.S71200;
            ana.numericUpDown_Slot.Value = 2;
            ana.numericUpDown_PLC_den_Veri_Alma_Hizi.Value = 200;
            // Saving builds a new S7Haberlesme with the new slot and speed and tells the old one
            // to stop.
            Tikla("button_AyarKaydet");

            Assert.Equal("2", Tools.prgCnfgAyarAl(StringTable.GetString388(), Tools.prgCnfgAyar_DosyaYolu));
            Assert.Equal("200", Tools.prgCnfgAyarAl(StringTable.GetString427(), Tools.prgCnfgAyar_DosyaYolu));
            Assert.NotSame(eski, Tools.S71200);
            Assert.Equal(2, Tools.S71200.slotNo);
            Assert.Equal(200, Tools.S71200.PLC_Baglanti_Hizi);
            Assert.True(eski.calismayi_Bitir);

            // A command port above 32767 alone.
            ana.numericUpDown_KanalKomutPort.Value = 40000;
            Tikla("button_AyarKaydet");
            // As a signed 16-bit value 40000 would be 40000 - 65536 = -25536; the saved port must
            // stay 40000.
            Assert.Equal(40000, Tools.komutKanalPORT);

            // Checking the radio button alone saves the mode, with no save click; setting 8 is
            // read by position and holds the enum's integer.
            ana.radioButton_Offline.Checked = true;
            Assert.Equal(Prg_Calisma_Tipi.Offline_Calisma, Tools.prg_CalismaTipi);
            Assert.Equal(((int)Prg_Calisma_Tipi.Offline_Calisma).ToString(), Tools.prgCnfgAyarAl(8, Tools.prgCnfgAyar_DosyaYolu));
        }

        [Fact]
        public void ServerPorts_AreAddedSwitchedAndDeleted()
        {
            // The server-port controls are on the second tab, which is shown before they are used.
            Kontrol<TabControl>("tabControl_Ana").SelectedIndex = 1;
            int sayi = ana.dt_ServerPort_Veri.Rows.Count;
            Kontrol<NumericUpDown>("numericUpDown_YeniPort").Value = 6100;
            Tikla("button_PortEkle");
            // A new port is appended at index sayi, stored as text and active by default.
            DataRow yeni = ana.dt_ServerPort_Veri.Rows[sayi];
            Assert.Equal("6100", yeni[StringTable.GetString106()]);
            Assert.True(Convert.ToBoolean(yeni[StringTable.GetString103()]));

            DataGridView grid = Kontrol<DataGridView>("dataGridView_ServerPort");
            grid.Rows[sayi].Selected = true;
            // The button switches the selected port's active flag, here from true to false.
            Tikla("button_PortAktif");
            Assert.False(Convert.ToBoolean(ana.dt_ServerPort_Veri.Rows[sayi][StringTable.GetString103()]));

            grid.Rows[sayi].Selected = true;
            Tikla("button_PortSil");
            Assert.Equal(sayi, ana.dt_ServerPort_Veri.Rows.Count);
            // The deletion reaches the XML database file too.
            Assert.Equal(sayi, new XML_VeriTabani { xml_VeriTabani_DosyaYolu = Tools.xml_VT_DosyaYolu }.xml_SatirGetir("ServerPort").Rows.Count);
        }

        [Fact]
        public void Activation_IsSavedOnlyWhenApproved_AndAnInvalidCodeStaysFree()
        {
            // The chosen key is copied into textBox_Anahtar only when secimYapildi is set.
            TestOrtami.Cevapla<Anahtar_Sec_Form>(f => { f.sonuc = "DISK123"; f.secimYapildi = true; f.Close(); });
            Tikla("button_AnahtarSec");
            Assert.Equal("DISK123", ana.textBox_Anahtar.Text);
            ana.textBox_AktivasyonCode.Text = "gecersiz kod";
            ana.comboBox_LisansTipi.SelectedIndex = (int)Lisans_Durumu.Only_TCP;

            // Closing the agreement without Onay saves nothing, so the key setting stays empty.
            TestOrtami.Cevapla<Aktivasyon_Sozlesme_Onay>(f => f.Close());
            Tikla("button_Aktivasyon");
            Assert.Equal("", Tools.prgCnfgAyarAl(StringTable.GetString424(), Tools.Activation_Ayar_DosyaYolu));

            // With approval, key and code are saved as typed even though the code is not valid.
            TestOrtami.Cevapla<Aktivasyon_Sozlesme_Onay>(f => { f.Onay = true; f.Close(); });
            Tikla("button_Aktivasyon");
            Assert.Equal("DISK123", Tools.prgCnfgAyarAl(StringTable.GetString424(), Tools.Activation_Ayar_DosyaYolu));
            Assert.Equal("gecersiz kod", Tools.prgCnfgAyarAl(StringTable.GetString125(), Tools.Activation_Ayar_DosyaYolu));
            Assert.Equal("1", Tools.prgCnfgAyarAl(StringTable.GetString75(), Tools.prgCnfgAyar_DosyaYolu));

            // The next start checks the saved key and code: this code does not pass.
            Kapat(ana);
            ana = Baslat();
            // On restart the saved code fails the check, so lisans_Durumu stays Free, while the
            // chosen type is kept in Connect_License_Status.
            Assert.Equal(Lisans_Durumu.Free, Tools.lisans_Durumu);
            Assert.Equal(Lisans_Durumu.Only_TCP, Tools.Connect_License_Status);
        }

        [Fact]
        public void Close_AsksForThePassword()
        {
            // A wrong password cancels closing: the window stays and the HMI connection is not
            // told to cut.
            TestOrtami.Cevapla<Sifre>(f => { f.textBox_Sifre.Text = "yanlis"; f.tamam_Tiklandi = true; f.Close(); });
            ana.Close();
            Assert.False(ana.IsDisposed);
            Assert.False(Tools.HMI_Baglanti.Baglantiyi_Kes);

            // Only Kanal_4_Uygulama_Sifresi lets the window close, which also cuts the HMI
            // connection and stops the PLC loop.
            TestOrtami.Cevapla<Sifre>(f => { f.textBox_Sifre.Text = Tools.Kanal_4_Uygulama_Sifresi; f.tamam_Tiklandi = true; f.Close(); });
            ana.Close();
            Assert.True(ana.IsDisposed);
            Assert.True(Tools.HMI_Baglanti.Baglantiyi_Kes);
            Assert.True(Tools.S71200.calismayi_Bitir);
        }
    }
}
