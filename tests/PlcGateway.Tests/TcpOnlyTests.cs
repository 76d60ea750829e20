using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Localization;
using SolraRo;
using Xunit;

namespace PlcGateway.Tests
{
    /// <summary>Only-TCP mode against a generic TCP device, a listener of the test's on
    /// 127.0.0.1 that answers each message with its items' values filled in.</summary>
    public class TcpOnlyTests : IDisposable
    {
        /// <summary>
        /// The fake device and the gateway meet on this loopback port; the settings test expects
        /// the gateway to move to Port + 1.
        /// </summary>
        const int Port = 15400;
        TCP_Only_Haberlesme tcp;
        Cihaz cihaz;

        class Cihaz : IDisposable
        {
            readonly TcpListener dinleyici = new TcpListener(IPAddress.Loopback, Port);
            TcpClient istemci;
            public readonly Dictionary<string, string> Degerler = new Dictionary<string, string>();
            public readonly List<string[]> Yazilanlar = new List<string[]>();

            public Cihaz()
            {
                dinleyici.Start();
                new Thread(Calis) { IsBackground = true }.Start();
            }

            void Calis()
            {
                // The code of the write message tells writes apart from reads. It is read once,
                // before any connection is accepted.
                string yazmaKodu = MesajAl(Tools.TCP_Only_VeriYaz_XML()).ChildNodes[0].InnerText;
                // Stopping the listener in Dispose makes AcceptTcpClient throw, and that exception
                // ends this thread.
                try
                {
                    while (true)
                    {
                        // After the gateway closes its side, Read returns 0 and the loop comes
                        // back here. This lets a reconnect be served.
                        istemci = dinleyici.AcceptTcpClient();
                        NetworkStream akis = istemci.GetStream();
                        byte[] tampon = new byte[65536];
                        string metin = "";
                        int okunan;
                        while ((okunan = akis.Read(tampon, 0, tampon.Length)) > 0)
                        {
                            metin += Encoding.Default.GetString(tampon, 0, okunan);
                            XmlNode mesaj;
                            // A read may deliver only part of a message. Text that does not parse
                            // yet is kept, and more bytes are read.
                            try { mesaj = MesajAl(metin); }
                            catch (XmlException) { continue; }
                            metin = "";
                            // The tests fill Degerler from their own thread while this thread
                            // answers, so both lock it.
                            lock (Degerler)
                                foreach (XmlNode oge in mesaj.ChildNodes[1].ChildNodes)
                                {
                                    // Only a write message records its items, and the written
                                    // value also answers later reads of that address.
                                    if (mesaj.ChildNodes[0].InnerText == yazmaKodu)
                                    {
                                        Yazilanlar.Add(new[] { oge.ChildNodes[0].InnerText, oge.ChildNodes[1].InnerText });
                                        Degerler[oge.ChildNodes[0].InnerText] = oge.ChildNodes[1].InnerText;
                                    }
                                    string deger;
                                    // An item with no stored value goes back as the gateway sent
                                    // it.
                                    if (Degerler.TryGetValue(oge.ChildNodes[0].InnerText, out deger))
                                        oge.ChildNodes[1].InnerText = deger;
                                }
                            byte[] cevap = Encoding.Default.GetBytes(mesaj.OuterXml);
                            akis.Write(cevap, 0, cevap.Length);
                        }
                        istemci.Close();
                    }
                }
                catch (Exception) { }
            }

            static XmlNode MesajAl(string metin)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(metin);
                return doc.DocumentElement;
            }

            public void Dispose()
            {
                // Closing the accepted client as well ends a blocked Read. The gateway then sees
                // the link drop.
                dinleyici.Stop();
                if (istemci != null) istemci.Close();
            }
        }

        static string Isaret(string alan, string tip) { return S7HaberlesmeTests.Adres(alan, tip); }

        void Baslat(params string[] adresler)
        {
            // The tag file is written first, so the gateway is made with these addresses.
            S7HaberlesmeTests.TagDosyasiYaz(adresler);
            Tools.lisans_Durumu = Lisans_Durumu.Only_TCP;
            // The device listens before the gateway is made, so a connection the gateway opens at
            // once finds a listener.
            cihaz = new Cihaz();
            tcp = Tools.TCP_Only_Cominication = new TCP_Only_Haberlesme("127.0.0.1", Port);
        }

        public void Dispose()
        {
            // The flag is set before disconnecting. The settings test reads the same flag as the
            // sign that a link was ended.
            tcp.calismayi_Bitir = true;
            tcp.disconnect();
            cihaz.Dispose();
            Tools.TCP_Only_Cominication = null;
            // Tools is static and shared by every test, so its fields are put back for the next
            // test.
            Tools.lisans_Durumu = Lisans_Durumu.Free;
        }

        [Fact]
        public void Tags_GetTheValuesTheDeviceAnswers()
        {
            Baslat(Isaret("MB1.0", "Bool"), Isaret("MB2.0", "Int"));
            lock (cihaz.Degerler)
            {
                cihaz.Degerler[Isaret("MB1.0", "Bool")] = "True";
                cihaz.Degerler[Isaret("MB2.0", "Int")] = "55";
            }
            // Values arrive by polling, so the test waits for one of them first.
            Assert.True(TestOrtami.Bekle(() => Equals(tcp.PLCTagList[1].tag_Degeri, "55")));
            Assert.Equal("True", tcp.PLCTagList[0].tag_Degeri);
            Assert.Equal(BaglantiDurumu.Baglanti_Kuruldu, tcp.Baglanti_Durumu);
            Assert.Equal("55", tcp.DBRead(Isaret("MB2.0", "Int")));

            // The HMI value channel carries the device's values.
            TcpListener hmiEkrani = new TcpListener(IPAddress.Loopback, 15502);
            hmiEkrani.Start();
            HMI_TCP_IP_Baglanti hmi = new HMI_TCP_IP_Baglanti { HMI_IP_Adres = "127.0.0.1", BrasaRo_IP_Adresi = "127.0.0.1", Komut_Kanal_Port = 15500 };
            hmi.Kanal_HMI_a_Veri_Gonderme_Baglan();
            using (TcpClient baglanti = hmiEkrani.AcceptTcpClient())
            {
                // A value message that never comes fails the test after 20 s rather than hanging
                // it.
                baglanti.ReceiveTimeout = 20000;
                XmlNode tumu = HmiTests.DegerMesajiAl(baglanti.GetStream());
                // Each item's third child holds the value, in tag order.
                Assert.Equal(new[] { "True", "55" }, tumu.ChildNodes[2].ChildNodes.Cast<XmlNode>().Select(n => n.ChildNodes[2].InnerText));
            }
            hmi.Baglantilari_Kapat();
            hmiEkrani.Stop();
        }

        [Fact]
        public void WriteCommand_ReachesTheDevice()
        {
            Baslat(Isaret("MB3.0", "Int"));
            Assert.True(TestOrtami.Bekle(() => tcp.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu));
            KomutAdi ad = KomutAdi._None;
            string cevap = "";
            Assert.True(Tools.komut.Komut_Calistir(HmiTests.Komut(StringTable.GetString400(), "", new[] { new[] { Isaret("MB3.0", "Int"), "12" } }), ref ad, ref cevap));
            // Exactly one write, with this address and value, reaches the device.
            Assert.Equal(new[] { Isaret("MB3.0", "Int"), "12" }, cihaz.Yazilanlar.Single());
            // The device keeps the written value, so the next read shows 12.
            Assert.True(TestOrtami.Bekle(() => Equals(tcp.PLCTagList[0].tag_Degeri, "12")));
        }

        [Fact]
        public void SettingsCommand_RemakesTheLinkOnTheNewPort()
        {
            Baslat(Isaret("MB8.0", "Int"));
            using (anaForm ana = new anaForm())
            {
                Tools.AnaForm = ana;
                // The program's files have to exist before the settings can be loaded from them.
                typeof(anaForm).GetMethod("Dosyalari_Olustur", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ana, null);
                Tools.AyarVerileriniYukle();
                XmlDocument doc = new XmlDocument();
                XmlNode komut = doc.AppendChild(doc.CreateElement("Komut"));
                komut.AppendChild(doc.CreateElement("Ad"));
                // The new port is 15401.
                komut.AppendChild(doc.CreateElement("Ayarlar")).AppendChild(doc.CreateElement(StringTable.GetString426())).InnerText = (Port + 1).ToString();
                Tools.komut.k_Ayar_Bilgileri(komut);
                Tools.AnaForm = null;
            }
            Assert.True(tcp.calismayi_Bitir);
            // The settings command made a new link object. Dispose then ends that one.
            tcp = Tools.TCP_Only_Cominication;
            Assert.Equal(Port + 1, tcp.port);
        }

        [Fact]
        public void TagListCommand_KeepsMarkerTags_AndTheLinkComesBack()
        {
            Baslat(Isaret("MB4.0", "Int"));
            Assert.True(TestOrtami.Bekle(() => tcp.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu));
            KomutAdi ad = KomutAdi._None;
            string cevap = "";
            string isaret = Isaret("MB5.1", "Bool");
            Assert.True(Tools.komut.Komut_Calistir(HmiTests.Komut(StringTable.GetString396(), "", new[] {
                new[] { "1", "veri blogu", S7HaberlesmeTests.Adres("DB1.DBW0", "Int") }, new[] { "2", "isaret", isaret } }), ref ad, ref cevap));
            // Of the data block tag and the marker tag, only the marker tag is kept, in memory and
            // in the file.
            Assert.Equal(isaret, tcp.PLCTagList.Single().tagAdresi);
            DataTable dosya = new XML_VeriTabani { xml_VeriTabani_DosyaYolu = TestOrtami.TagDosyasi }.xml_SatirGetir("PLCTagList_");
            Assert.Equal(isaret, dosya.Rows.Cast<DataRow>().Single()["tagAdresi"]);

            cihaz.Dispose();
            Assert.True(TestOrtami.Bekle(() => tcp.Baglanti_Durumu == BaglantiDurumu.Baglanti_Yok));
            // A new device on the same port lets the gateway connect again and read afresh.
            cihaz = new Cihaz();
            lock (cihaz.Degerler) cihaz.Degerler[isaret] = "True";
            Assert.True(TestOrtami.Bekle(() => tcp.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu && Equals(tcp.PLCTagList[0].tag_Degeri, "True")));
        }

        [Fact]
        public void TemporaryTag_IsAskedOfTheDevice()
        {
            // The first tag of an empty list.
            Baslat();
            lock (cihaz.Degerler) cihaz.Degerler[Isaret("MB7.0", "Int")] = "9";
            TestOrtami.GeciciTagEkle(Isaret("MB7.0", "Int"));
            // The first tag added to an empty list gets ID 0.
            Assert.Equal(0, tcp.PLCTagList.Single().tagID);
            Assert.True(TestOrtami.Bekle(() => Equals(tcp.PLCTagList.Single().tag_Degeri, "9")));
        }
    }
}
