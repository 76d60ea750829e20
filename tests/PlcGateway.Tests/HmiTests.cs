using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using Localization;
using Sharp7;
using SolraRo;
using Xunit;

namespace PlcGateway.Tests
{
    /// <summary>The HMI side: commands, values, server ports, licence markers.
    /// Everything talks to 127.0.0.1.</summary>
    public class HmiTests : IDisposable
    {
        S7Haberlesme s7;
        HMI_TCP_IP_Baglanti hmi;

        /// <summary>A command as HMI screens send it: name, second node, items, licence marker.</summary>
        public static string Komut(string ad, string ikinci, string[][] ogeler, string isaret = null)
        {
            // Nodes are added in this order: name, second node, item list, then the marker.
            XmlDocument doc = new XmlDocument();
            XmlNode kok = doc.AppendChild(doc.CreateElement("Komut"));
            kok.AppendChild(doc.CreateElement("Ad")).InnerText = ad;
            kok.AppendChild(doc.CreateElement("Ikinci")).InnerText = ikinci;
            XmlNode liste = kok.AppendChild(doc.CreateElement("Liste"));
            foreach (string[] oge in ogeler)
            {
                XmlNode o = liste.AppendChild(doc.CreateElement("Oge"));
                foreach (string deger in oge)
                    o.AppendChild(doc.CreateElement("D")).InnerText = deger;
            }
            XmlDocumentFragment parca = doc.CreateDocumentFragment();
            // The marker is inserted as raw markup, so it must be well-formed XML; null means the
            // marker from GetString394.
            parca.InnerXml = isaret ?? StringTable.GetString394();
            kok.AppendChild(parca);
            return doc.OuterXml;
        }

        /// <summary>Sends one text to a port of 127.0.0.1 and returns the answer.</summary>
        public static string Gonder(int port, string metin)
        {
            TcpClient istemci = new TcpClient();
            // The channel starts listening a moment after it is started.
            for (int i = 0; ; i++)
                try { istemci.Connect(IPAddress.Loopback, port); break; }
                catch (SocketException) when (i < 100) { System.Threading.Thread.Sleep(100); istemci = new TcpClient(); }
            using (istemci)
            {
                // A silent channel fails the test after 30 s instead of hanging it.
                istemci.ReceiveTimeout = 30000;
                NetworkStream akis = istemci.GetStream();
                byte[] veri = Encoding.Default.GetBytes(metin);
                akis.Write(veri, 0, veri.Length);
                byte[] cevap = new byte[65536];
                // A single Read is taken as the whole answer, so it must fit in 65536 bytes and
                // arrive at once.
                int okunan = akis.Read(cevap, 0, cevap.Length);
                return Encoding.Default.GetString(cevap, 0, okunan);
            }
        }

        HMI_TCP_IP_Baglanti HmiBaslat(int port)
        {
            // The HMI code needs Tools.AnaForm; one window is built and kept for all tests.
            Tools.AnaForm = Tools.AnaForm ?? new anaForm();
            hmi = Tools.HMI_Baglanti = new HMI_TCP_IP_Baglanti();
            hmi.BrasaRo_IP_Adresi = hmi.HMI_IP_Adres = "127.0.0.1";
            hmi.Komut_Kanal_Port = port;
            return hmi;
        }

        public void Dispose()
        {
            if (hmi != null) hmi.Baglantilari_Kapat();
            Tools.HMI_Baglanti = null;
            // Clears the server-port table so a later test does not open the ports this one
            // listed.
            if (Tools.AnaForm != null) Tools.AnaForm.dt_ServerPort_Veri = null;
            // Every test must set s7 before Dispose runs, or this line throws
            // NullReferenceException.
            s7.calismayi_Bitir = true;
            s7.disconnect();
            Tools.S71200 = null;
        }

        [Fact]
        public void CommandChannel_LoadsTagListAndWritesToThePlc()
        {
            s7 = S7HaberlesmeTests.Baslat(S7HaberlesmeTests.Adres("DB15.DBW0", "Int"));
            // Baglan listens on 15100 for the tag list and also on the next port, 15101, which
            // takes the write below.
            HmiBaslat(15100).Baglan();
            string yeniAdres = S7HaberlesmeTests.Adres("DB15.DBW2", "Int");

            // Each item holds ID, description and address; the tag list sent replaces the one
            // loaded from file.
            string cevap = Gonder(15100, Komut(StringTable.GetString396(), "", new[] { new[] { "5", "yeni tag", yeniAdres } }));
            Assert.Equal(StringTable.GetString379(), cevap.Trim());
            Assert.Equal(yeniAdres, s7.PLCTagList.Single().tagAdresi);
            DataTable dosya = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = TestOrtami.TagDosyasi }.xml_SatirGetir("PLCTagList_");
            Assert.Equal(yeniAdres, dosya.Rows.Cast<DataRow>().Single()["tagAdresi"]);

            // A write needs the link to be up.
            Assert.True(TestOrtami.Bekle(() => s7.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu));
            cevap = Gonder(15101, Komut(StringTable.GetString400(), "", new[] { new[] { yeniAdres, "42" } }));
            Assert.Equal(StringTable.GetString379(), cevap.Trim());
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            byte[] okunan = new byte[2];
            plc.DBRead(15, 2, 2, okunan);
            // 42 is written big-endian, high byte first.
            Assert.Equal(new byte[] { 0, 42 }, okunan);
        }

        /// <summary>Reads one message of the value channel and answers it as an HMI does.</summary>
        internal static XmlNode DegerMesajiAl(NetworkStream akis)
        {
            // One message may span several reads, so text is collected until it parses as a whole
            // XML document.
            byte[] tampon = new byte[400000];
            string metin = "";
            XmlDocument doc = new XmlDocument();
            while (true)
            {
                metin += Encoding.Default.GetString(tampon, 0, akis.Read(tampon, 0, tampon.Length));
                try { doc.LoadXml(metin); break; }
                catch (XmlException) { }
            }
            byte[] onay = Encoding.Default.GetBytes(StringTable.GetString379());
            akis.Write(onay, 0, onay.Length);
            return doc.DocumentElement;
        }

        [Fact]
        public void ValueChannel_SendsAllValuesThenOnlyChangedOnes()
        {
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            // DB16 bytes 0-3 hold the words 7 and 8 big-endian.
            plc.DBWrite(16, 0, 4, new byte[] { 0, 7, 0, 8 });
            s7 = S7HaberlesmeTests.Baslat(S7HaberlesmeTests.Adres("DB16.DBW0", "Int"), S7HaberlesmeTests.Adres("DB16.DBW2", "Int"));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[1].tag_Degeri, (short)8)));
            Tools.MesajListesi.Clear();

            // The channel started on 15200 connects out to port + 2 = 15202, where this listener
            // plays the HMI screen.
            TcpListener hmiEkrani = new TcpListener(IPAddress.Loopback, 15202);
            hmiEkrani.Start();
            HmiBaslat(15200).Kanal_HMI_a_Veri_Gonderme_Baglan();
            using (TcpClient baglanti = hmiEkrani.AcceptTcpClient())
            {
                baglanti.ReceiveTimeout = 20000;
                NetworkStream akis = baglanti.GetStream();
                XmlNode tumu = DegerMesajiAl(akis);
                // Child 2 of a message is the item list; in each item child 1 is the address and
                // child 2 the value.
                Assert.Equal(new[] { "7", "8" }, tumu.ChildNodes[2].ChildNodes.Cast<XmlNode>().Select(n => n.ChildNodes[2].InnerText));

                plc.DBWrite(16, 2, 2, new byte[] { 0, 9 });
                // After the first full message only changed tags are sent: one item, DB16.DBW2
                // with 9.
                XmlNode degisen = DegerMesajiAl(akis);
                Assert.Equal(s7.PLCTagList[1].tagAdresi, degisen.ChildNodes[2].ChildNodes.Cast<XmlNode>().Single().ChildNodes[1].InnerText);
                Assert.Equal("9", degisen.ChildNodes[2].ChildNodes[0].ChildNodes[2].InnerText);
            }
            hmiEkrani.Stop();
        }

        [Fact]
        public void ServerPort_AnswersAReadRequestOnlyWithThePassword()
        {
            S7Client plc = new S7Client();
            plc.ConnectTo("127.0.0.1", 0, 1, true);
            plc.DBWrite(17, 0, 2, new byte[] { 0, 77 });
            s7 = S7HaberlesmeTests.Baslat(S7HaberlesmeTests.Adres("DB17.DBW0", "Int"));
            Assert.True(TestOrtami.Bekle(() => Equals(s7.PLCTagList[0].tag_Degeri, (short)77)));

            XML_VeriTabani vt = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = Tools.xml_VT_DosyaYolu };
            System.IO.File.WriteAllText(Tools.xml_VT_DosyaYolu, Tools.XML_VT_Default());
            // A fresh database with a single active row for port 15300.
            vt.xml_SatirEkle(new ArrayList { StringTable.GetString103(), StringTable.GetString106() }, new ArrayList { "True", "15300" }, "ServerPort");
            HmiBaslat(15310);
            Tools.AnaForm.dt_ServerPort_Veri = vt.xml_SatirGetir("ServerPort");
            // 15310 is the command port; the server ports come from the table, here one listener.
            hmi.Kanal_ServerPort_Baglan();
            Assert.Single(hmi.bp_Server_Port);

            string adres = s7.PLCTagList[0].tagAdresi;
            string deger = StringTable.GetString390() + adres + StringTable.GetString391() + "77" + StringTable.GetString392();
            // The second node carries the password; the answer starts with a prefix followed by
            // the port.
            string cevap = Gonder(15300, Komut(StringTable.GetString404(), Tools.Kanal_4_Uygulama_Sifresi, new[] { new[] { adres } }));
            Assert.StartsWith(StringTable.GetString505() + "15300", cevap);
            Assert.Contains(deger, cevap);

            cevap = Gonder(15300, Komut(StringTable.GetString404(), "yanlis", new[] { new[] { adres } }));
            Assert.DoesNotContain(deger, cevap);

            // Closing the channels frees the port and stops the timers.
            hmi.Baglantilari_Kapat();
            Assert.False(hmi.timer_Genel.Enabled);
            // Start throws if the port were still bound, so this proves the channel released it.
            TcpListener yeniden = new TcpListener(IPAddress.Loopback, 15300);
            yeniden.Start();
            yeniden.Stop();
        }

        [Fact]
        public void FreeMode_RefusesFullLicenceCommands()
        {
            s7 = S7HaberlesmeTests.Baslat();
            // Starts false so the test can see whether the command switches it.
            Tools.Tum_Degerleri_HMI_a_Yolla = false;
            KomutAdi ad = KomutAdi._None;
            string cevap = "";

            // In Free mode a command with the GetString393 marker is refused, raises one alarm and
            // changes nothing; the default marker is accepted.
            Assert.False(Tools.komut.Komut_Calistir(Komut(StringTable.GetString397(), "", new string[0][], StringTable.GetString393()), ref ad, ref cevap));
            Assert.Single(Tools.listBox_Alarm.Items);
            Assert.False(Tools.Tum_Degerleri_HMI_a_Yolla);

            Assert.True(Tools.komut.Komut_Calistir(Komut(StringTable.GetString397(), "", new string[0][]), ref ad, ref cevap));
            Assert.Equal(KomutAdi._Tum_Degerleri_HMI_a_Yolla, ad);
            Assert.True(Tools.Tum_Degerleri_HMI_a_Yolla);
        }
    }
}
