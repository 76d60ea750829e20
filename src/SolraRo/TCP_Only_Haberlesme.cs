using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using System.Xml;
using Localization;

namespace SolraRo
{
    /// <summary>Only-TCP lisansında S7Haberlesme'nin yerine geçer: etiketleri (marker adresleri) genel bir TCP cihazından okur ve
    /// cihaza yazar. Mesajlar Tools.TCP_Only_TagList_XML() ve Tools.TCP_Only_VeriYaz_XML() şablonlarından kurulur; cihaz aynı
    /// mesajı değerleri doldurarak geri yollar.</summary>
    public class TCP_Only_Haberlesme : IDisposable, I_SolraRo_Com
    {
        private XML_VeriTabani xml_Hamveri = new XML_VeriTabani();
        public System.Timers.Timer timer_Tag = new System.Timers.Timer();
        public System.Timers.Timer timer_Baglanti_Bekleme = new System.Timers.Timer();
        /// <summary>Cihaza açılan bağlantı.</summary>
        public TcpClient TCP;
        public string ip;
        public int port;

        /// <summary>
        /// TagList_Tampon gets a Clone of each tag at load time, not the same object, so later
        /// value changes in PLCTagList are not made on it.
        /// </summary>
        public List<PLCTag> PLCTagList = new List<PLCTag>();
        public List<PLCTag> TagList_Tampon = new List<PLCTag>();

        /// <summary>
        /// calismayi_Bitir turns the tag timer off for good on its next tick.
        /// Timer_Tag_Gecici_Durdur only skips ticks, and Timer_Tag_Gecici_GeriBildirim_Durdu tells
        /// the caller that a tick has seen the pause.
        /// </summary>
        public bool calismayi_Bitir = false;
        public bool Timer_Tag_Gecici_Durdur = false;
        public bool Timer_Tag_Gecici_GeriBildirim_Durdu = false;

        /// <summary>Güncel etiket listesi için cihaza yollanan istek; TagListi_YollamaListene_Yukle kurar.</summary>
        private string tagList_Istegi = null;
        /// <summary>
        /// The timer's poll, DBRead and DBWrite share one stream. The lock keeps each request and
        /// its answer together, so one caller never reads another's reply.
        /// </summary>
        private readonly object kilit = new object();
        private bool isStandBy = false;
        private DateTime standBy_Basladi = DateTime.Now;
        /// <summary>
        /// zaman1 starts at its default value, so Aktif_Hiz gives a real interval only from the
        /// second tick on.
        /// </summary>
        private DateTime zaman1;
        private NetworkSinifi ag = new NetworkSinifi();

        private string _Baglanti_Durumu_Yazi = Kelimeler.HataMesaji;
        private int _BaglantiBekleme_Saniye;
        private int _Aktif_Hiz;
        private BaglantiDurumu _Baglanti_Durumu;

        /// <summary>
        /// The interval is in milliseconds. System.Timers.Timer rejects zero or negative values, so
        /// a speed of 0 throws here.
        /// </summary>
        public int PLC_Baglanti_Hizi
        { get { return Convert.ToInt32(this.timer_Tag.Interval); } set { this.timer_Tag.Interval = value; } }
        public List<PLCTag> Get_PLCTagList()
        { return PLCTagList; }
        public List<PLCTag> Get_TagList_Tampon()
        { return TagList_Tampon; }
        public int Aktif_Hiz
        { get { return _Aktif_Hiz; } }
        public int BaglantiBekleme_Saniye
        { get { return _BaglantiBekleme_Saniye; } }
        public string Baglanti_Durumu_Yazi
        { get { return _Baglanti_Durumu_Yazi; } }

        public BaglantiDurumu Baglanti_Durumu
        {
            get { return _Baglanti_Durumu; }
            // Any state other than the four below changes the value but keeps the previous text.
            set
            {
                _Baglanti_Durumu = value;
                if (value == BaglantiDurumu.Baglanti_Yok)
                    _Baglanti_Durumu_Yazi = "Bağlantı Yok";
                else if (value == BaglantiDurumu.Baglanti_Kuruldu)
                    _Baglanti_Durumu_Yazi = "Bağlantı Kuruldu";
                else if (value == BaglantiDurumu.Baglanti_Deneniyor)
                    _Baglanti_Durumu_Yazi = "Bağlantı Deneniyor...";
                else if (value == BaglantiDurumu.PLC_Kontrol_Ediliyor)
                    _Baglanti_Durumu_Yazi = "Cihaz Kontrol Ediliyor...";
            }
        }

        /// <summary>ip ve port cihazın adresidir (Tools.plcIpAdresi, Tools.Connect_TCP_Port).</summary>
        public TCP_Only_Haberlesme(string ipAdres, int tcpPort)
        {
            ip = ipAdres;
            port = tcpPort;
            // The tag database file is the one S7Haberlesme.Baslangic_Verileri names.
            Tools.SifreliDosya_DosyaYolu = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "TAG2022.dll");
            xml_Hamveri.xml_VeriTabani_DosyaYolu = Tools.SifreliDosya_DosyaYolu;
            // Without the file the lists stay empty and tagList_Istegi stays null. The first
            // online tick loads again and builds the request.
            if (File.Exists(Tools.SifreliDosya_DosyaYolu))
                TagList_Verilerini_Dosyadan_Yukle();

            timer_Tag.Elapsed += new ElapsedEventHandler(timer_Tag_Tick);
            // The handler turns the timer off on entry and back on in finally. A slow poll
            // therefore delays the next tick instead of starting ticks on top of each other.
            PLC_Baglanti_Hizi = 100;
            timer_Tag.AutoReset = true;
            timer_Tag.Enabled = true;

            timer_Baglanti_Bekleme.Elapsed += new ElapsedEventHandler(timer_Baglanti_Bekleme_Elapsed);
            // After a failed ping, polling waits this long. BaglantiBekleme_Saniye counts down
            // from 15 during the wait.
            timer_Baglanti_Bekleme.Interval = 15000;
            timer_Baglanti_Bekleme.AutoReset = true;
        }

        private void timer_Tag_Tick(object source, ElapsedEventArgs e)
        {
            if (calismayi_Bitir)
            {
                timer_Tag.Enabled = false;
                return;
            }
            // The pause returns before the try, so the timer stays on and every paused tick sets
            // the feedback flag again.
            if (Timer_Tag_Gecici_Durdur)
            {
                Timer_Tag_Gecici_GeriBildirim_Durdu = true;
                return;
            }
            else Timer_Tag_Gecici_GeriBildirim_Durdu = false;
            try
            {
                timer_Tag.Enabled = false;
                DateTime zaman2 = DateTime.Now;
                // This measures from one tick start to the next, including the handler's own work.
                // A 100 ms interval and a 30 ms poll give about 130.
                _Aktif_Hiz = (Int32)(zaman2 - zaman1).TotalMilliseconds; zaman1 = zaman2;

                // Offline mode touches no network. The finally block still turns the timer back
                // on.
                if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                {
                    if (PLCTagList.Count == 0)
                        TagList_Verilerini_Dosyadan_Yukle();
                    return;
                }
                if (isStandBy)
                {
                    // For example, 15000 / 1000 = 15 with 4.4 s elapsed gives 15 - 4 = 11 seconds
                    // left.
                    _BaglantiBekleme_Saniye = (Int32)timer_Baglanti_Bekleme.Interval / 1000 - Convert.ToInt32((DateTime.Now - standBy_Basladi).TotalSeconds);
                    return;
                }
                if (TCP == null || !TCP.Connected)
                {
                    Baglanti_Durumu = BaglantiDurumu.PLC_Kontrol_Ediliyor;
                    // An unreachable address starts the 15 s standby. A refused connection after a
                    // good ping does not, and is retried on the next tick.
                    if (!ag.pingAt(ip))
                    {
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        isStandBy = true;
                        timer_Baglanti_Bekleme.Enabled = true;
                        standBy_Basladi = DateTime.Now;
                        return;
                    }
                    Baglanti_Durumu = BaglantiDurumu.Baglanti_Deneniyor;
                    // ConnectTo pings again before connecting, so a device must answer both pings.
                    if (!ConnectTo())
                    {
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        return;
                    }
                }
                // This runs on every connected tick, so the text is refreshed even when nothing
                // changed.
                Baglanti_Durumu = BaglantiDurumu.Baglanti_Kuruldu;
                if (PLCTagList.Count == 0)
                    TagList_Verilerini_Dosyadan_Yukle();
                // Polling needs both a loaded list and a built request. Every tag whose trimmed
                // address matches in any case gets the value as text. Answer items with no
                // matching tag are ignored. An answer with fewer than two root children throws,
                // which leads to the disconnect below.
                if (PLCTagList.Count != 0 && tagList_Istegi != null)
                {
                    // The device answers with the request, each item's value filled in.
                    foreach (XmlNode oge in Istek_Yolla(tagList_Istegi).ChildNodes[1].ChildNodes)
                        foreach (PLCTag tag in PLCTagList.ToArray())
                            if (tag.tagAdresi.Trim().ToLower() == oge.ChildNodes[0].InnerText.Trim().ToLower())
                                tag.tag_Degeri = oge.ChildNodes[1].InnerText;
                }
            }
            catch (Exception)
            {
                // The device went away or answered nothing: the next tick connects again.
                disconnect();
                Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
            }
            finally
            {
                // calismayi_Bitir may have been set while this tick ran. In that case the timer
                // stays off.
                if (!calismayi_Bitir)
                    timer_Tag.Enabled = true;
            }
        }

        private void timer_Baglanti_Bekleme_Elapsed(object source, ElapsedEventArgs e)
        {
            // The timer has AutoReset on, so turning it off here makes each standby happen once.
            // The next tag tick pings again.
            timer_Baglanti_Bekleme.Enabled = false;
            isStandBy = false;
        }

        /// <summary>
        /// The device is treated as unreachable whenever ping fails, even if the port would accept
        /// a connection.
        /// </summary>
        public bool ConnectTo()
        {
            try
            {
                if (!ag.pingAt(ip))
                    return false;
                TCP = new TcpClient();
                TCP.Connect(ip, port);
                // The timeouts are set after Connect, so they cover only reads and writes. A read
                // that waits more than 2 s throws out of Istek_Yolla.
                TCP.ReceiveTimeout = 2000;
                TCP.SendTimeout = 2000;
                return TCP.Connected;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool disconnect()
        {
            try
            {
                // TCP is closed but not set to null. The tick's Connected check decides whether to
                // reconnect.
                if (TCP != null)
                    TCP.Close();
                return true;
            }
            catch (Exception) { return false; }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        public CozumlenmisAdres AdresCozumle(string Adres)
        {
            return Tools.AdresCozumle(Adres);
        }

        /// <summary>Mesajı cihaza yollar ve cihazın cevabını (tam bir XML gelene kadar okuyarak) döndürür.</summary>
        private XmlNode Istek_Yolla(string mesaj)
        {
            lock (kilit)
            {
                // Both directions use Encoding.Default, so the device must use the same code page
                // as this machine.
                NetworkStream stream = TCP.GetStream();
                byte[] gonderilecek = Encoding.Default.GetBytes(mesaj);
                stream.Write(gonderilecek, 0, gonderilecek.Length);

                // With no resolver, DTD and entity references in the answer are not fetched.
                XmlDocument cevap = new XmlDocument { XmlResolver = null };
                byte[] buffer_ = new byte[4096];
                string gelen = StringTable.GetString63();
                while (true)
                {
                    // Read blocks until data arrives or ReceiveTimeout passes. A timeout throws
                    // IOException, which ends the loop through the caller's catch.
                    int okunan = stream.Read(buffer_, 0, buffer_.Length);
                    if (okunan == 0)
                        throw new IOException("Cihaz bağlantıyı kapattı.");
                    gelen += Encoding.Default.GetString(buffer_, 0, okunan);
                    try
                    {
                        // The answer counts as complete once the whole text parses. Bytes after
                        // the root element also make LoadXml fail, so the device must send one
                        // document per request and nothing more.
                        cevap.LoadXml(gelen);
                        return cevap.DocumentElement;
                    }
                    catch (XmlException) { }
                }
            }
        }

        /// <summary>Şablonun ikinci düğümüne (adres, değer) öğeleri eklenmiş mesajı kurar.</summary>
        private static string Mesaj_Kur(string sablon, IEnumerable<PLCTag> taglar)
        {
            // The template must have a root with at least two child nodes, because items are
            // appended to ChildNodes[1]. The same position is read back from the answer.
            XmlDocument mesaj = new XmlDocument { XmlResolver = null };
            mesaj.LoadXml(sablon);
            foreach (PLCTag tag in taglar)
            {
                XmlNode oge = mesaj.CreateElement(StringTable.GetString368());
                oge.AppendChild(mesaj.CreateElement(StringTable.GetString370())).InnerText = tag.tagAdresi;
                // Each item holds the address first and the value second. The readers in the tick
                // and in DBRead depend on this order. A null value is sent as an empty string by
                // Convert.ToString.
                oge.AppendChild(mesaj.CreateElement(StringTable.GetString371())).InnerText = Convert.ToString(tag.tag_Degeri);
                mesaj.DocumentElement.ChildNodes[1].AppendChild(oge);
            }
            return mesaj.OuterXml;
        }

        /// <summary>Etiket listesi değiştiğinde cihaza yollanacak okuma isteğini yeniden kurar.</summary>
        public void TagListi_YollamaListene_Yukle()
        {
            // The request holds a snapshot of the list. It must be rebuilt after every change to
            // PLCTagList, or the tick keeps asking for the old tags.
            tagList_Istegi = Mesaj_Kur(Tools.TCP_Only_TagList_XML(), PLCTagList.ToArray());
        }

        /// <summary>Tek bir etiketi cihazdan okur; bağlantı yoksa ya da cevap gelmezse null döner.</summary>
        public object DBRead(string adres)
        {
            try
            {
                if (TCP == null || !TCP.Connected) return null;
                PLCTag istenen = new PLCTag { tagAdresi = adres };
                // The value comes back as the answer's text and is not converted to the tag's
                // type. A timeout or a malformed answer returns null without disconnecting, unlike
                // the timer's poll.
                return Istek_Yolla(Mesaj_Kur(Tools.TCP_Only_TagList_XML(), new[] { istenen })).ChildNodes[1].ChildNodes[0].ChildNodes[1].InnerText;
            }
            catch (Exception) { return null; }
        }

        /// <summary>Değeri cihaza yazar; cihaz cevap verirse true döner.</summary>
        public bool DBWrite(string adres, object veri)
        {
            try
            {
                if (TCP == null || !TCP.Connected) return false;
                PLCTag yazilacak = new PLCTag { tagAdresi = adres, tag_Degeri = veri };
                // The content of the answer is not checked. Any answer that parses as XML counts
                // as a successful write.
                Istek_Yolla(Mesaj_Kur(Tools.TCP_Only_VeriYaz_XML(), new[] { yazilacak }));
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>Etiketleri S7Haberlesme ile aynı dosyadan ve tablodan yükler.</summary>
        public void TagList_Verilerini_Dosyadan_Yukle()
        {
            // Both lists are emptied first, so a missing file leaves them empty rather than stale.
            PLCTagList.Clear();
            TagList_Tampon.Clear();
            if (File.Exists(Tools.SifreliDosya_DosyaYolu))
            {
                DataTable gelen_dt = xml_Hamveri.xml_SatirGetir("PLCTagList_");
                foreach (DataRow satir in gelen_dt.Rows)
                {
                    PLCTag newTag = new PLCTag();
                    // This parse is not inside a try. A non-numeric tagID, or an address that
                    // AdresCozumle cannot convert, throws out of the load.
                    newTag.tagID = Convert.ToInt32(satir["tagID"].ToString());
                    newTag.Aciklama = satir["Aciklama"].ToString();
                    newTag.tagAdresi = satir["tagAdresi"].ToString();
                    CozumlenmisAdres cozumlenmisAdres = AdresCozumle(newTag.tagAdresi);
                    // Tags whose address has no type marker, or whose type has no default value,
                    // keep the tag_Degeri that PLCTag starts with.
                    if (cozumlenmisAdres != null && Tools.veriTipi_BosDegeri(cozumlenmisAdres.veriTipi) != null)
                        newTag.tag_Degeri = Tools.veriTipi_BosDegeri(cozumlenmisAdres.veriTipi);
                    PLCTagList.Add(newTag);
                    TagList_Tampon.Add((PLCTag)newTag.Clone());
                }
            }
            // The request is rebuilt even when the file is missing, so tagList_Istegi is non-null
            // from here on.
            TagListi_YollamaListene_Yukle();
        }

        public void TagListi_Dosyaya_Kaydet(List<PLCTag> Tag_List)
        {
            // All rows are deleted before the new ones are added. Only ID, description and address
            // are stored; values are not. PLCTagList and the request are not reloaded here.
            xml_Hamveri.xml_SatirSil("PLCTagList_");
            ArrayList necolum = new ArrayList { "tagID", "Aciklama", "tagAdresi" };
            foreach (PLCTag tag in Tag_List)
                xml_Hamveri.xml_SatirEkle(necolum, new ArrayList { tag.tagID.ToString(), tag.Aciklama, tag.tagAdresi }, "PLCTagList_");
        }
    }
}
