using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Localization;

namespace SolraRo
{
    /// <summary>
    /// Programın ana penceresi: açılırken ayarları yükler, lisansı kontrol eder, PLC ve HMI bağlantılarını başlatır.
    /// </summary>
    public partial class anaForm : Form
    {
        /// <summary>XML veritabanının server port tablosu; HMI_TCP_IP_Baglanti aktif portları buradan dinler.</summary>
        public DataTable dt_ServerPort_Veri = null;

        private XML_VeriTabani xml_VT = new XML_VeriTabani();

        public anaForm()
        {
            InitializeComponent();
        }

        private void anaForm_Load(object sender, EventArgs e)
        {
            Tools.AnaForm = this;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Tools.isletimSistemi = isletim_Sistemi.Windows;
            else
            {
                Tools.prgCnfgAyar_DosyaYolu = Tools.Linux_Windows_DosyaYolu(Tools.prgCnfgAyar_DosyaYolu);
                Tools.Activation_Ayar_DosyaYolu = Tools.Linux_Windows_DosyaYolu(Tools.Activation_Ayar_DosyaYolu);
                Tools.xml_VT_DosyaYolu = Tools.Linux_Windows_DosyaYolu(Tools.xml_VT_DosyaYolu);
            }
            xml_VT.xml_VeriTabani_DosyaYolu = Tools.xml_VT_DosyaYolu;

            // Missing files are written before AyarVerileriniYukle reads them, so a first run
            // loads the defaults.
            Dosyalari_Olustur();
            Tools.AyarVerileriniYukle();
            comboBox_LisansTipi.SelectedIndex = (int)Tools.Connect_License_Status;

            // Lisans kontrolü: geçerli bir kod yoksa program ücretsiz modda çalışır.
            Tools.lisans_Durumu = Tools.Connect_License_Status;
            Tools.Alinan_HDD_ID_Listesi = Tools.HDD_ID_Listesi();
            bool aktif;
            try
            {
                aktif = Tools.Activasyon_Kontrol(Tools.Alinan_HDD_ID_Listesi);
            }
            catch (Exception)
            {
                aktif = false;   // a code that cannot be decrypted is not valid
            }
            if (!aktif)
                Tools.lisans_Durumu = Lisans_Durumu.Free;
            toolStripStatusLabel_Lisans.Text = Tools.lisans_Durumu == Lisans_Durumu.Free ? "Ücretsiz mod" : comboBox_LisansTipi.Items[(int)Tools.lisans_Durumu].ToString();

            // Only one of the two links is created and the other stays null; the timer, the delete
            // button and closing check for that.
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                Tools.TCP_Only_Cominication = new TCP_Only_Haberlesme(Tools.plcIpAdresi, Tools.Connect_TCP_Port);
            else
                Tools.S71200 = new S7Haberlesme(Tools.plcIpAdresi, Tools.rack, Tools.slot);
            Tools.listBox_Alarm = listBox_Alarm;
            Tools.TagListGoruntuleme_dataGridView = dataGridView_PLC;
            // This must come after S71200 is created: the sample tags are added only for the S7
            // link, so under Only_TCP the tag file is created with no rows.
            TagVeritabani_Olustur();
            // Loaded again now that the link exists: the run mode and the reading speed are applied to it.
            Tools.AyarVerileriniYukle();

            // The table is loaded before the HMI link is made, because that link reads its ports
            // from dt_ServerPort_Veri.
            ServerPort_Yukle();
            Tools.HMI_Baglanti = new HMI_TCP_IP_Baglanti(Tools.hmiIpAdresi, Tools.komutKanalPORT);
            Tools.HMI_Baglanti.Kanal_GenelAyar_Baglan();
            // The timer starts last, so its first tick sees the links and grids already set.
            timer_Ekran.Enabled = true;
        }

        /// <summary>Programın yanında olmayan veri dosyalarını varsayılan içerikleriyle oluşturur.</summary>
        private void Dosyalari_Olustur()
        {
            if (!File.Exists(Tools.Activation_Ayar_DosyaYolu))
                File.WriteAllText(Tools.Activation_Ayar_DosyaYolu, Tools.Activation_Default(), Encoding.Default);
            if (!File.Exists(Tools.xml_VT_DosyaYolu))
                File.WriteAllText(Tools.xml_VT_DosyaYolu, Tools.XML_VT_Default(), Encoding.Default);
            // An existing settings file is kept as it is; defaults are written only on the first
            // run.
            if (File.Exists(Tools.prgCnfgAyar_DosyaYolu))
                return;

            // The settings file has the layout of the activation file. AyarVerileriniYukle and
            // Komut.k_Ayar_Bilgileri read the run mode at child 8 and the TCP port at child 9 by
            // position, so children 6 and 7 only keep those places.
            XmlDocument ayar = new XmlDocument();
            ayar.LoadXml(Tools.Activation_Default());
            // The root keeps its name but loses its children and attributes.
            ayar.DocumentElement.RemoveAll();
            string[,] ayarlar = {
                { StringTable.GetString385(), "127.0.0.1" },
                { StringTable.GetString387(), "0" },
                { StringTable.GetString388(), "1" },
                { StringTable.GetString89(), "5000" },
                { StringTable.GetString427(), "100" },
                { StringTable.GetString75(), ((int)Lisans_Durumu.Full_Lisanslı).ToString() },
                { "Yedek_6", "" },
                { "Yedek_7", "" },
                { "Calisma_Tipi", ((int)Prg_Calisma_Tipi.Online_Calisma).ToString() },
                { StringTable.GetString426(), "8000" } };
            for (int i = 0; i < ayarlar.GetLength(0); i++)
                ayar.DocumentElement.AppendChild(ayar.CreateElement(ayarlar[i, 0])).InnerText = ayarlar[i, 1];
            File.WriteAllText(Tools.prgCnfgAyar_DosyaYolu, ayar.OuterXml, Encoding.Default);
        }

        /// <summary>
        /// Tag veritabanı dosyası yoksa XML veritabanı biçiminde, PLCTagList_ tablosuyla oluşturur; S7 bağlantısında iki örnek tag ekler.
        /// </summary>
        internal static void TagVeritabani_Olustur()
        {
            if (File.Exists(Tools.SifreliDosya_DosyaYolu))
                return;
            // The schema of the default database's first table: its ID column and counter stay,
            // columns 2 and 3 are renamed to the tag columns.
            XmlDocument vt = new XmlDocument();
            vt.LoadXml(Tools.XML_VT_Default());
            XmlNode sablon = vt.DocumentElement.ChildNodes[0].ChildNodes[0];
            sablon.ChildNodes[2].Attributes[0].Value = "tagID";
            sablon.ChildNodes[3].Attributes[0].Value = "tagAdresi";
            XmlNode tablo = vt.CreateElement("PLCTagList_");
            // The schema belongs to vt, so this moves it out of the default table into the new
            // one.
            tablo.AppendChild(sablon);
            vt.DocumentElement.RemoveAll();
            vt.DocumentElement.AppendChild(tablo);
            File.WriteAllText(Tools.SifreliDosya_DosyaYolu, vt.OuterXml, Encoding.Default);

            // tagAdresi holds the PLC address and the type, joined by StringTable.GetString450().
            if (Tools.S71200 != null)
                Tools.S71200.TagListi_Dosyaya_Kaydet(new List<PLCTag> {
                    new PLCTag { tagID = 0, Aciklama = "Ornek_Int", tagAdresi = "DB1.DBW0" + StringTable.GetString450() + "Int" },
                    new PLCTag { tagID = 1, Aciklama = "Ornek_Bool", tagAdresi = "DB1.DBX2.0" + StringTable.GetString450() + "Bool" } });
        }

        /// <summary>Server port tablosunu XML veritabanından dt_ServerPort_Veri'ye yükler.</summary>
        private void ServerPort_Yukle()
        {
            dt_ServerPort_Veri = xml_VT.xml_SatirGetir("ServerPort");
            dataGridView_ServerPort.DataSource = dt_ServerPort_Veri;
        }

        /// <summary>
        /// This can return null when the link for the current license was not created.
        /// </summary>
        private I_SolraRo_Com PLC_Baglantisi()
        {
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                return Tools.TCP_Only_Cominication;
            return Tools.S71200;
        }

        private void timer_Ekran_Tick(object sender, EventArgs e)
        {
            I_SolraRo_Com plc = PLC_Baglantisi();
            if (plc != null)
            {
                toolStripStatusLabel_PLC.Text = plc.Baglanti_Durumu_Yazi;
                toolStripStatusLabel_Bekleme.Text = "Bekleme: " + plc.BaglantiBekleme_Saniye + " sn";
                toolStripStatusLabel_Hiz.Text = "Hız: " + plc.Aktif_Hiz + " ms";
            }
            toolStripStatusLabel_Network.Text = Tools.HMI_Baglanti != null && Tools.HMI_Baglanti.Network_Durumu ? "Ağ bağlı" : "Ağ yok";

            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
            {
                if (Tools.TCP_Only_Cominication != null)
                    Tools.TagListi_DataGridde_Goruntule_TCP(dataGridView_PLC);
            }
            else if (Tools.S71200 != null)
                Tools.TagListi_DataGridde_Goruntule_S7(dataGridView_PLC);
        }

        private void button_TagEkle_Click(object sender, EventArgs e)
        {
            new geciciTagEkle().ShowDialog();
        }

        private void button_DegerDegistir_Click(object sender, EventArgs e)
        {
            if (!Tools.DataGrid_DegistirmeKontrolu(dataGridView_PLC))
                return;
            // SelectedRows[0] is read only after the check above passes.
            string adres = dataGridView_PLC.SelectedRows[0].Cells[1].Value.ToString();
            degerDegistirForm form = new degerDegistirForm();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            // DBWrite converts the text to the tag's type; a bit takes true or false.
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                Tools.TCP_Only_Cominication.DBWrite(adres, form.textBox_YeniDeger.Text);
            else
                Tools.S71200.DBWrite(adres, form.textBox_YeniDeger.Text);
        }

        private void button_TagSil_Click(object sender, EventArgs e)
        {
            // Deleting works only on the S7 link; under Only_TCP the button does nothing.
            if (Tools.S71200 == null || !Tools.DataGrid_SilmeKontrolu(dataGridView_PLC))
                return;
            // The index is read before the grid is reloaded, because the reload can change the
            // selection.
            int index = dataGridView_PLC.SelectedRows[0].Index;
            Tools.S71200.TagListden_Tag_Sil(Convert.ToInt32(dataGridView_PLC.SelectedRows[0].Cells[0].Value));
            Tools.S71200.TagListi_Dosyaya_Kaydet(Tools.S71200.PLCTagList);
            Tools.TagListi_DataGridde_Goruntule_S7(dataGridView_PLC, true);
            Tools.DataGrid_Silme_Sonra_Eleman_Secimi(index, dataGridView_PLC);
        }

        /// <summary>
        /// Ayarları bir ayar komutu gibi Komut.k_Ayar_Bilgileri'ye verir: o kaydeder, PLC bağlantısını gerekirse yeniden kurar
        /// (lisans tipi ya da PLC adresi değiştiyse programı yeniden başlatır) ve ayarları yeniden yükler.
        /// </summary>
        private void button_AyarKaydet_Click(object sender, EventArgs e)
        {
            // The empty Ad element makes this node look like a received settings command.
            XmlDocument komut = new XmlDocument();
            XmlNode ndKomut = komut.AppendChild(komut.CreateElement("Komut"));
            ndKomut.AppendChild(komut.CreateElement("Ad"));
            XmlNode ayarlar = ndKomut.AppendChild(komut.CreateElement("Ayarlar"));
            ayarlar.AppendChild(komut.CreateElement(StringTable.GetString385())).InnerText =
                textBox_COM_IP_1.Text + "." + textBox_COM_IP_2.Text + "." + textBox_COM_3.Text + "." + textBox_COM_IP_4.Text;
            // Under Only_TCP the same numeric field holds the TCP port and is stored under the
            // port key; otherwise it holds the rack.
            ayarlar.AppendChild(komut.CreateElement(Tools.lisans_Durumu == Lisans_Durumu.Only_TCP ? StringTable.GetString426() : StringTable.GetString387())).InnerText =
                numericUpDown_Rack_or_TCP_Port.Value.ToString();
            ayarlar.AppendChild(komut.CreateElement(StringTable.GetString388())).InnerText = numericUpDown_Slot.Value.ToString();
            ayarlar.AppendChild(komut.CreateElement(StringTable.GetString427())).InnerText = numericUpDown_PLC_den_Veri_Alma_Hizi.Value.ToString();
            ayarlar.AppendChild(komut.CreateElement(StringTable.GetString89())).InnerText = numericUpDown_KanalKomutPort.Value.ToString();
            Tools.komut.k_Ayar_Bilgileri(ndKomut);
        }

        private void radioButton_CalismaTipi_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons, once for the one leaving and once for
            // the one entering; only the checked one goes on.
            if (!((RadioButton)sender).Checked)
                return;
            Prg_Calisma_Tipi yeni = radioButton_Offline.Checked ? Prg_Calisma_Tipi.Offline_Calisma : Prg_Calisma_Tipi.Online_Calisma;
            // The settings file is written only when the mode really changes.
            if (yeni == Tools.prg_CalismaTipi)
                return;
            Tools.prg_CalismaTipi = yeni;
            Tools.prgCnfgAyarDegistir(Tools.prgCnfgAyar_DosyaYolu, 8, ((int)yeni).ToString());
        }

        private DataRow Secili_ServerPort()
        {
            if (dataGridView_ServerPort.SelectedRows.Count == 0)
                return null;
            // The grid is bound to a DataTable, so each bound item is a DataRowView.
            return ((DataRowView)dataGridView_ServerPort.SelectedRows[0].DataBoundItem).Row;
        }

        // Column 0 of the server port table is its ID column, column 1 its description.
        private void button_PortEkle_Click(object sender, EventArgs e)
        {
            // A new port row always starts active.
            xml_VT.xml_SatirEkle(new ArrayList { dt_ServerPort_Veri.Columns[1].ColumnName, StringTable.GetString103(), StringTable.GetString106() },
                new ArrayList { textBox_PortAciklama.Text, true.ToString(), numericUpDown_YeniPort.Value.ToString() }, "ServerPort");
            ServerPort_Yukle();
        }

        private void button_PortSil_Click(object sender, EventArgs e)
        {
            DataRow satir = Secili_ServerPort();
            if (satir == null)
                return;
            // Column 0 of the row is its ID.
            xml_VT.xml_SatirSil(dt_ServerPort_Veri.Columns[0].ColumnName, Convert.ToInt32(satir[0]), "ServerPort");
            ServerPort_Yukle();
        }

        private void button_PortAktif_Click(object sender, EventArgs e)
        {
            DataRow satir = Secili_ServerPort();
            if (satir == null)
                return;
            // The value is stored as text; "True" and "False" parse in any case, and other text
            // throws FormatException.
            bool aktif = Convert.ToBoolean(satir[StringTable.GetString103()].ToString());
            xml_VT.xml_SatirDuzenle(new ArrayList { StringTable.GetString103() }, new ArrayList { (!aktif).ToString() },
                dt_ServerPort_Veri.Columns[0].ColumnName, satir[0], "ServerPort");
            // The table is reloaded after each change, so the grid shows what the file holds.
            ServerPort_Yukle();
        }

        private void button_AnahtarSec_Click(object sender, EventArgs e)
        {
            Anahtar_Sec_Form form = new Anahtar_Sec_Form();
            form.ShowDialog();
            if (form.secimYapildi)
                textBox_Anahtar.Text = form.sonuc ?? StringTable.GetString63();
        }

        /// <summary>Sözleşme onaylanırsa anahtarı, kodu ve lisans tipini kaydeder; program bir sonraki açılışta bunları kontrol eder.</summary>
        private void button_Aktivasyon_Click(object sender, EventArgs e)
        {
            Aktivasyon_Sozlesme_Onay onay = new Aktivasyon_Sozlesme_Onay();
            onay.ShowDialog();
            if (!onay.Onay)
                return;
            Tools.prgCnfgAyarDegistir(Tools.Activation_Ayar_DosyaYolu, StringTable.GetString424(), textBox_Anahtar.Text);
            // The code is trimmed but the key is not. Neither is checked here; the check runs only
            // in anaForm_Load.
            Tools.prgCnfgAyarDegistir(Tools.Activation_Ayar_DosyaYolu, StringTable.GetString125(), textBox_AktivasyonCode.Text.Trim());
            Tools.prgCnfgAyarDegistir(Tools.prgCnfgAyar_DosyaYolu, StringTable.GetString75(), comboBox_LisansTipi.SelectedIndex.ToString());
            label_AktivasyonDurum.Text = "Kaydedildi: program yeniden açıldığında kontrol edilir.";
        }

        private void anaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tools.Restart_Program closes the window without asking for the password.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Sifre sifre = new Sifre();
                sifre.ShowDialog();
                // Closing needs both the OK click and a matching password; anything else cancels
                // it.
                if (!sifre.tamam_Tiklandi || sifre.textBox_Sifre.Text != Tools.Kanal_4_Uygulama_Sifresi)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The timer stops before the links close, so no tick reads a link that is closing.
            timer_Ekran.Enabled = false;
            if (Tools.HMI_Baglanti != null)
                Tools.HMI_Baglanti.Baglantilari_Kapat();
            if (Tools.S71200 != null)
            {
                Tools.S71200.calismayi_Bitir = true;
                Tools.S71200.disconnect();
            }
            if (Tools.TCP_Only_Cominication != null)
            {
                Tools.TCP_Only_Cominication.calismayi_Bitir = true;
                Tools.TCP_Only_Cominication.disconnect();
            }
        }
    }
}
