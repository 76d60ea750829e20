/*
 * Connects to an S7 PLC through two Sharp7 clients, loads a tag list from an XML file, polls the
 * tags' data blocks on a timer and writes single tag values back. Each timer_Tag tick checks the
 * stop, pause and standby flags, pings and connects when needed, reads every block in DBlok from
 * offset 0 into a hashtable keyed by block number, then decodes each tag's value from those cached
 * bytes. AdresCozumle turns an address text into area, number, start, bit and byte length, and
 * RebuildDataBlocks derives the block ranges from it, so the tag list has to be loaded before a
 * read does any work. In Ayni_Kanal mode the read cycle and DBWrite share the PLC client and take
 * turns through tagKontrol_Durum and yazma_Durum under durumKilidi, while in Farkli_Kanal mode
 * writes go through PLC_VeriYazma. DBRead and DBToplucaRead read the PLC directly and bypass the
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Sharp7;
using System.Timers;
using System.Linq;
using Localization;

namespace SolraRo
{
    /// <summary>Bu sınıf S7 klasöründe bulunur. Bu Sınıf PLCTag' lerin okunması için kullanılır ve PLC' ye bağlanabilmek adına gerekli olan IP, SlotNo ve RackNo bilgilerini içermektedir.
    /// Kullanıcı buna göre Tag' leri okuyabilir, Tag' lere yine bu sınıf üzerinden yazma işlemi gerçekleştirebilir.</summary>
    public class S7Haberlesme : IDisposable, I_SolraRo_Com
    {
        /// <summary>
        /// XML store for the tag list; its file path is only assigned in Baslangic_Verileri, so the
        /// constructor runs that before any load or save reaches this object.
        /// </summary>
        private XML_VeriTabani xml_Hamveri = new XML_VeriTabani();
        /// <summary>Timer Elapsed' i frekansının tanımlandığı Timer döngüsüdür. Bunların Elapsed olayında PLC' ye bağlantı kurmak ve belirli aralıklarla Tag leri güncellemek için
        /// kullanılan Timer' lardır.</summary>
        public System.Timers.Timer timer_Tag = new System.Timers.Timer();
        /// <summary>Bağlantı koptuğu zaman PLC' ye bağlantı kurmak için bekleme süresi olarak tanımlanan Timer' dır.</summary>
        public System.Timers.Timer timer_Baglanti_Bekleme = new System.Timers.Timer();
        /// <summary>Bu değişken PLC' ye bağlantı kurmak üzere ConnectTo metodu çalışır ve bağlantı koptuktan sonra tekrar bağlantı için bekleme süresini değişken olarak götürür.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Baglanti_Koptugunda_Bekleme_Zamani = 15000;
        /// <summary>PLC ile Bağlantı koptuktan sonra S7Haberlesme sınıfı yeniden bağlantı kurmak için bekleme süresini tutar.</summary>
        public int Baglanti_Koptugunda_Bekleme_Zamani
        {
            get { return _Baglanti_Koptugunda_Bekleme_Zamani; }
            // The setter also sets the standby timer's interval, so the wait length and the
            // countdown in BaglantiBekleme_Saniye follow each other; a value of 20000 gives a
            // countdown that starts at 20 seconds.
            set { _Baglanti_Koptugunda_Bekleme_Zamani = value; timer_Baglanti_Bekleme.Interval = value; }
        }
        /// <summary>Ana çalışma Timer' larının çalışma hızlarını tutarlar. S7Haberlesme sınıfı bu sınıflar yardımıyla Tag' leri okur. PLC ile bağlantı kurmayı sağlar.</summary>
        public int PLC_Baglanti_Hizi
        { get { return Convert.ToInt32(this.timer_Tag.Interval); } set { this.timer_Tag.Interval = value; } }
        /// <summary>Bu metot PLCTag listesini döndürür.</summary>
        public List<PLCTag> Get_PLCTagList()
        { return PLCTagList; }
        /// <summary>Bu metot Tampon olarak kullanılan Tag Listesini döndürür.</summary>
        public List<PLCTag> Get_TagList_Tampon()
        { return TagList_Tampon; }
        /// <summary>PLC' den en son Tag Bilgileri getirilirken geçen süreyi verir. Yani PLC' den Tag' leri okuma hızını verir. Milisaniye olarak tanımlanmıştır.</summary>
        public int Aktif_Hiz
        { get { return _Aktif_Hiz; } }
        /// <summary>Bu değişken bağlantı koptuktan sonra tekrar bağlantı için kaç saniye beklendiğini tutar.</summary>
        public int BaglantiBekleme_Saniye
        { get { return _BaglantiBekleme_Saniye; } }

        /// <summary>
        /// Text form of the connection state; it changes only through the Baglanti_Durumu setter
        /// and keeps its starting text until that setter first runs.
        /// </summary>
        public string Baglanti_Durumu_Yazi
        { get { return _Baglanti_Durumu_Yazi; } }

        /// <summary>
        /// Connection state, set by the read cycle at each step of checking, pinging and
        /// connecting, and by the network-loss teardown.
        /// </summary>
        public BaglantiDurumu Baglanti_Durumu
        {
            get
            { return _Baglanti_Durumu; }
            set
            {
                _Baglanti_Durumu = value;
                // Each of the four known states maps to a fixed text; any other value leaves the
                // previous text in place.
                if (value == BaglantiDurumu.Baglanti_Yok)
                    _Baglanti_Durumu_Yazi = "Bağlantı Yok";
                else if (value == BaglantiDurumu.Baglanti_Kuruldu)
                    _Baglanti_Durumu_Yazi = "Bağlantı Kuruldu";
                else if (value == BaglantiDurumu.Baglanti_Deneniyor)
                    _Baglanti_Durumu_Yazi = "Bağlantı Deneniyor...";
                else if (value == BaglantiDurumu.PLC_Kontrol_Ediliyor)
                    _Baglanti_Durumu_Yazi = "PLC Kontrol Ediliyor...";
            }
        }

        /// <summary>
        /// Runs both when called directly and from the finalizer; setting calismayi_Bitir first
        /// makes a tick that is still running leave timer_Tag off in its finally block instead of
        /// switching it back on.
        /// </summary>
        public void Dispose()
        {
            // The timers stop and the clients are disconnected, then finalisation is suppressed.
            calismayi_Bitir = true;
            timer_Tag.Dispose();
            timer_Baglanti_Bekleme.Dispose();
            // disconnect reads PLC.Connected inside its own try, so when PLC was already set to
            // null the exception is caught there and Dispose still goes on to suppress
            // finalisation.
            disconnect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs Dispose only when Dispose was never called, because Dispose suppresses finalisation
        /// of this object.
        /// </summary>
        ~S7Haberlesme()
        {
            Dispose();
        }

        /// <summary>
        /// Read cycle's state: Basladi while a tick is working and Bitti otherwise; on the shared
        /// channel DBWrite waits for Bitti before it claims the client.
        /// </summary>
        public Kontrol_Durum tagKontrol_Durum = Kontrol_Durum.Bitti;
        /// <summary>
        /// Write state: Basladi from when DBWrite claims the channel until its finally block; on
        /// the shared channel the tick and the block-read loop back off while it is Basladi.
        /// </summary>
        public Kontrol_Durum yazma_Durum = Kontrol_Durum.Bitti;
        /// <summary>Each side checks the other's state and sets its own under this lock.</summary>
        private readonly object durumKilidi = new object();
        /// <summary>
        /// Ayni_Kanal sends reads and writes through PLC and makes the two sides take turns;
        /// Farkli_Kanal sends writes through PLC_VeriYazma, which is connected only in that mode.
        /// </summary>
        public PLC_Gonderme_Alma_Kanal_Secimi plc_Gonderme_Alma_Kanal_Secimi = PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal;
        /// <summary>S7Haberlesme Sınıfı içinde kullanılan Timer' lardan yeniden PLC' ye bağlantı kurmak ve belirli aralıklarla Tag leri güncellemek için
        /// kullanılan global değişkendir. Programı durdurmak istediğimizde olası hatalarda programın tamamen durması ve bellekten silinmesine yardımcı olur. True
        /// yapılması halinde yukarıdaki Timerları sonlandırıp, Tag' leri okumayı durdurur.</summary>
        public bool calismayi_Bitir = false;
        /// <summary>PLC' den veya PLC' ye aktarılacak Tag' lere ait toplanan bilgileri tutan değişkendir.</summary>
        private Hashtable PLCRead_OrjinalOlmayan;
        /// <summary>PLC' ye bağlanmak için kullanılacak IP Adresi hostu.</summary>
        public string ip = Kelimeler.HataMesaji;
        /// <summary>PLC' ye bağlanmak için kullanılacak RackNo nu.</summary>
        public int rackNo = 0;
        /// <summary>PLC' ye bağlanmak için kullanılacak SlotNo su.</summary>
        public int slotNo = 2;
        /// <summary>PLC' ye erişmek için kullanılacak S7 kütüphanesi olan Sharp7 den gelen S7Client. Instance' ı tutan nesnedir</summary>
        public S7Client PLC;
        /// <summary>
        /// Second client, used for writes and for the bit read-modify-write only when the channel
        /// choice is Farkli_Kanal.
        /// </summary>
        public S7Client PLC_VeriYazma;
        /// <summary>PLC' ye ping atmak için kullanılacak ağ sınıfı.</summary>
        private NetworkSinifi ag = new NetworkSinifi();

        /// <summary>Eklenen PLCTag' leri bu listede tutulmaktadır.</summary>    
        public List<PLCTag> PLCTagList = new List<PLCTag>();
        /// <summary>
        /// Companion list to PLCTagList: each loaded tag's Clone is added to it in the same order,
        /// and removing a tag by ID removes its entry here too.
        /// </summary>
        public List<PLCTag> TagList_Tampon = new List<PLCTag>();
        /// <summary>PLC' den toplu Read yapmak için kullanılan DataBlok Listesidir.</summary>
        public List<DataBlok> DBlok = new List<DataBlok>();
        /// <summary>
        /// Marker-area range, recomputed by RebuildDataBlocks from the marker tags; the block-read
        /// loop reads only DBlok entries, not this range.
        /// </summary>
        public M_Blok MBlok = new M_Blok(0, 0);
        /// <summary>PLC' den bu IP' de bir haberleşme olmadığı durumda bağlantı gerçekleştirilemeyeceği için bekleme süresi boyunca tekrar deneme yapmaya gerek yoktur. Pasif Değişkeni true yapılır ve Bekleme başlar.</summary>
        private bool isStandBy = false;

        /// <summary>
        /// Start of the current standby wait; the tick subtracts it from now to count down
        /// BaglantiBekleme_Saniye.
        /// </summary>
        private DateTime standBy_Basladi = DateTime.Now;
        /// <summary>
        /// Time of the previous tick that got past the channel check and the null-client check;
        /// Aktif_Hiz is the gap from this to the current such tick.
        /// </summary>
        private DateTime zaman1;
        private DateTime zaman2;

        /// <summary>
        /// Holds the shared error text until the connection state is first set.
        /// </summary>
        private string _Baglanti_Durumu_Yazi = Kelimeler.HataMesaji;
        /// <summary>
        /// Seconds left in the standby wait, refreshed only by ticks that arrive during standby.
        /// </summary>
        private int _BaglantiBekleme_Saniye;
        /// <summary>
        /// Milliseconds between two ticks that reached the timing step, so it includes the time the
        /// earlier tick spent reading plus the timer interval.
        /// </summary>
        private int _Aktif_Hiz;
        private BaglantiDurumu _Baglanti_Durumu;

        /// <summary>
        /// While set, each tick returns at once without reading and reports this through
        /// Timer_Tag_Gecici_GeriBildirim_Durdu; the timer itself keeps firing.
        /// </summary>
        public bool Timer_Tag_Gecici_Durdur = false;
        /// <summary>
        /// Set true by the first tick that sees the pause flag and false by the first tick after it
        /// is cleared, so a caller can wait on it to learn that a tick has seen the pause.
        /// </summary>
        public bool Timer_Tag_Gecici_GeriBildirim_Durdu = false;
        /// <summary>
        /// Counts calls to PLCTag_PLCdenDegerYukle, on success and failure alike, and wraps to 0 at
        /// 100000; it paces the passive-block message to one in every 100 calls.
        /// </summary>
        int plcOkumaHataSayisi = 0;
        /// <summary>ip,rackno ve slotNo değerleri girilerek kurucu metot tanımlanır.</summary>
        /// <param name="ipAdres">PLC IP adresi</param>
        /// <param name="rack">RackNo</param>
        /// <param name="slot">SlotNo</param>
        public S7Haberlesme(string ipAdres, int rack, int slot)
        {
            // Sets the tag file path first, because the existence check and the load just below
            // both use it.
            Baslangic_Verileri();

            ip = ipAdres;
            rackNo = rack;
            slotNo = slot;

            // The tag list is loaded here only when the file exists; otherwise each tick tries
            // again for as long as the list stays empty.
            if (File.Exists(Tools.SifreliDosya_DosyaYolu))
                TagList_Verilerini_Dosyadan_Yukle();

            // Both clients are created in every mode; the channel choice decides which one
            // connect, disconnect and the write path use.
            PLC = new S7Client();  //Haberleşme Sınıfı
            PLC_VeriYazma = new S7Client();

            timer_Tag.Elapsed += new ElapsedEventHandler(timer_Tag_GonderYolla_TickAsync); // Tag' lerin Okunması için Timer
            // Ticks every 100 ms; the handler switches the timer off while it works and back on in
            // its finally block, so the next tick is counted from the end of a read rather than
            // overlapping it.
            PLC_Baglanti_Hizi = 100;
            timer_Tag.AutoReset = true;

            // Polling starts in the constructor, so the instance begins pinging and connecting as
            // soon as it exists; there is no separate start call.
            timer_Tag.Enabled = true;

            timer_Baglanti_Bekleme.Elapsed += new ElapsedEventHandler(timer_Baglanti_Bekleme_Elapsed);
            // Setting Baglanti_Koptugunda_Bekleme_Zamani later sets the timer's interval too.
            timer_Baglanti_Bekleme.Interval = Baglanti_Koptugunda_Bekleme_Zamani;
            // AutoReset is true, but the Elapsed handler switches this timer off, so each standby
            // wait fires once.
            timer_Baglanti_Bekleme.AutoReset = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread for each timer_Tag tick: stop and pause checks, channel
        /// turn-taking, timing, then offline load, standby countdown, network check, connect, and
        /// finally the block read and tag decode.
        /// </summary>
        private void timer_Tag_GonderYolla_TickAsync(object source, ElapsedEventArgs e)
        {
            // This return is outside the try block, so the finally block does not run and the
            // timer stays off for good.
            if (calismayi_Bitir)
            {
                timer_Tag.Enabled = false;
                return;
            }
            // The pause return is also outside the try, so tagKontrol_Durum keeps its last value,
            // normally Bitti, and DBWrite can still proceed while polling is paused.
            if (Timer_Tag_Gecici_Durdur)
            {
                Timer_Tag_Gecici_GeriBildirim_Durdu = true;
                return;
            }
            else Timer_Tag_Gecici_GeriBildirim_Durdu = false;
            try
            {
                // Off for the whole tick; the finally block switches it back on unless shutdown
                // has begun.
                timer_Tag.Enabled = false;
                // Under the lock a tick yields to a write already under way on the shared channel,
                // or else claims the channel by setting tagKontrol_Durum before DBWrite can.
                lock (durumKilidi)
                {
                    // Returning here still runs the finally block, which re-enables the timer and
                    // resets tagKontrol_Durum to Bitti, so the tick is retried one interval later.
                    if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                        if (yazma_Durum == Kontrol_Durum.Basladi) return;
                    tagKontrol_Durum = Kontrol_Durum.Basladi;
                }
                // A null client, as left by the network-loss teardown below, ends the tick here.
                if (PLC == null) return;

                // Aktif_Hiz is measured only between ticks that reach this point; ticks that
                // returned earlier are not counted.
                zaman2 = DateTime.Now;
                TimeSpan fark = zaman2 - zaman1;
                _Aktif_Hiz = (Int32)fark.TotalMilliseconds; zaman1 = zaman2;

                // In offline mode nothing is read from the PLC; the tick only reloads the tag list
                // from the file while it is empty, so tag values stay at their loaded defaults.
                if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                {
                    if (PLCTagList.Count == 0)
                        TagList_Verilerini_Dosyadan_Yukle();
                    return;
                }

                // During standby no ping or connect is tried and the tick only updates the
                // countdown. Example: a 15000 ms interval with 4.6 s elapsed gives 15 - 5 = 10,
                // because Convert.ToInt32 rounds 4.6 to 5.
                if (isStandBy)
                {
                    // Integer division drops any part second, so an interval of 1500 ms counts as
                    // 1 second.
                    int beklemeSure = (Int32)timer_Baglanti_Bekleme.Interval / 1000;
                    TimeSpan gecenSure = DateTime.Now - standBy_Basladi;
                    _BaglantiBekleme_Saniye = beklemeSure - Convert.ToInt32(gecenSure.TotalSeconds);
                    return;
                }
                // When the HMI connection reports no network while the PLC still looks connected,
                // the shared instance in Tools.S71200 is torn down and set to null; any exception
                // during that is ignored and the tick ends.
                if(Tools.HMI_Baglanti != null)
                {
                    if (!Tools.HMI_Baglanti.Network_Durumu && PLC.Connected)
                    {
                        try
                        {
                            Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                            // Setting calismayi_Bitir before disposing makes that instance's tick
                            // handler leave its timer off instead of switching it back on.
                            Tools.S71200.calismayi_Bitir = true;
                            Tools.S71200.disconnect();
                            // With both clients set to null, the disconnect that Dispose calls
                            // below throws on PLC.Connected and its own catch returns false.
                            Tools.S71200.PLC = null;
                            Tools.S71200.PLC_VeriYazma = null;
                            Tools.S71200.timer_Tag.Dispose();
                            Tools.S71200.Dispose();
                            // From here on any reader of Tools.S71200 gets null and has to handle
                            // it.
                            Tools.S71200 = null;
                            GC.Collect();
                        }
                        catch (Exception) { }
                        // Returning from inside the try still runs the finally block, which
                        // re-enables timer_Tag unless calismayi_Bitir is set.
                        return;
                    }
                    
                }
                // Reconnect path: ping first and only on a reply try ConnectTo, which pings once
                // more before connecting.
                if (!PLC.Connected)
                {     
                    Baglanti_Durumu = BaglantiDurumu.PLC_Kontrol_Ediliyor;
                    bool ping_durumu = ag.pingAt(ip);
                    // No ping reply starts standby: the standby timer clears isStandBy after
                    // Baglanti_Koptugunda_Bekleme_Zamani, and until then ticks only count down.
                    if (!ping_durumu)
                    {
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        isStandBy = true;
                        timer_Baglanti_Bekleme.Enabled = true;
                        standBy_Basladi = DateTime.Now;
                        return;
                    }
                    Baglanti_Durumu = BaglantiDurumu.Baglanti_Deneniyor;
                    // ConnectTo's boolean result is not used; success is judged by PLC.Connected
                    // right after the call.
                    ConnectTo();
                    if (!PLC.Connected)
                    {
                        Baglanti_Durumu = BaglantiDurumu.Baglanti_Yok;
                        return;
                    }
                }
                // Reached with a connected client, whether it was already connected or just got
                // connected.
                Baglanti_Durumu = BaglantiDurumu.Baglanti_Kuruldu;
                // An empty list is reloaded from the file on each tick until it has entries; a
                // missing or empty file leaves it empty and the read is skipped.
                if (PLCTagList.Count == 0)
                    TagList_Verilerini_Dosyadan_Yukle();
                if (PLCTagList.Count != 0)
                {
                    // Tag decoding is skipped when the block read left this code as the client's
                    // last error; the reset to 0 after both steps means a code only affects the
                    // rest of the current tick.
                    if (PLC.LastError() != 196608)
                        PLCTag_PLCdenDegerYukle();
                    if (PLC.LastError() != 196608)
                        PLCTag_TagListe_DegerYukle();
                    if (PLC.LastError() != 0)
                        PLC._LastError = 0;
                }
            }
            catch (Exception)
            { }
            finally
            {
                // Skipped once shutdown has begun, so the timer stays off and tagKontrol_Durum is
                // not released by this tick.
                if (!calismayi_Bitir)
                {
                    timer_Tag.Enabled = true;
                    // The channel is released last, which lets a DBWrite waiting on the shared
                    // channel go ahead.
                    tagKontrol_Durum = Kontrol_Durum.Bitti;
                }
            }
        }
        /// <summary>
        /// Fires once per standby wait: it turns itself off and ends standby, so the next tick
        /// pings and tries to connect again.
        /// </summary>
        private void timer_Baglanti_Bekleme_Elapsed(object source, ElapsedEventArgs e)
        {
            timer_Baglanti_Bekleme.Enabled = false;
            isStandBy = false;
        }
        /// <summary>
        /// Builds the tag file path beside the executable, with the path separator for the system
        /// set in Tools.isletimSistemi; for any other value the path keeps its previous content.
        /// </summary>
        public void Baslangic_Verileri()
        {
            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                Tools.SifreliDosya_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + @"\TAG2022.dll";
            else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                Tools.SifreliDosya_DosyaYolu = Path.GetDirectoryName(Application.ExecutablePath) + @"/TAG2022.dll";
            
            // The XML store gets the same path, so loading, saving and the existence checks all
            // refer to one file.
            xml_Hamveri.xml_VeriTabani_DosyaYolu = Tools.SifreliDosya_DosyaYolu;
        }
        /// <summary>Tüm Plc Ayarları init edilir ve PLC'ye bağlantı sağlanır.</summary>
        public bool ConnectTo()
        {
            try
            {
                // The ping is repeated here even when the tick has just pinged, so a direct call
                // also returns false at once for an unreachable address.
                bool ping_durumu = ag.pingAt(ip);
                if (!ping_durumu)
                {
                    return false;
                }
                // The Sharp7 result code is not checked; true only means a ping reply came and no
                // exception was thrown, so callers check PLC.Connected.
                PLC.ConnectTo(ip, rackNo, slotNo, true);
                // The write client connects only in Farkli_Kanal mode; in Ayni_Kanal it stays
                // unconnected.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    PLC_VeriYazma.ConnectTo(ip, rackNo, slotNo, true);

                return true;
            }
            catch (Exception)
            {
                return false;
            }


        }
        /// <summary>PLC' ye bağlanmak için kullanılan haberleşme sınıfının bağlantısı kesilir. Bunu kullandıktan sonra PLC' ye bağlı herhangi bir Instance kalmayacaktır.</summary>
        public bool disconnect()
        {
            try
            {
                // Each client is disconnected only when it reports a connection, the write client
                // only in Farkli_Kanal mode; a null client throws into the catch, which returns
                // false.
                if (PLC.Connected)
                    PLC.Disconnect();
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    if (PLC_VeriYazma.Connected)
                        PLC_VeriYazma.Disconnect();
                return true;
            }
            catch (Exception) { return false; }

        }

        /// <summary>Bu metot PLC den toplu read yapmak için kullanılmaktadır. Mevcut Tagların hepsini kapsayacak şekilde bir okuma yapması için data blokları yeniden tanımlar.</summary>
        internal void RebuildDataBlocks()
        {
            // With no tags the previous DBlok and MBlok stay as they were.
            if (PLCTagList.Count == 0)
                return;
            // Clearing the list also drops the passive flags set by earlier read failures, so
            // every block is tried again after a rebuild.
            DBlok.Clear();


            // Groups tags by area number and keeps the first data-block tag of each group; groups
            // holding only marker tags give null and are skipped below. Every tag address must
            // parse, since a null result from AdresCozumle throws here. Example: DB5.DBW2,
            // DB5.DBD10 and DB7.DBB0 give one entry for DB5 and one for DB7.
            List<PLCTag> PLCTagListDiffrentDBNo = PLCTagList.GroupBy(c => AdresCozumle(c.tagAdresi).VeriAlani_No).Select(c => c.Where(z => AdresCozumle(z.tagAdresi).veriAlani_Tipi == VeriAlani_Tipi.DataBlok).FirstOrDefault()).ToList();
            foreach (var item in PLCTagListDiffrentDBNo)
            {
                if (item == null) continue;
                DataBlok tampon_DBlok = new DataBlok();

                tampon_DBlok.DBNo = AdresCozumle(item.tagAdresi).VeriAlani_No;

                // The start is the lowest tag offset in the block and the end the highest offset
                // plus byte length; DBW2 with 2 bytes and DBD10 with 4 bytes give 2 and 14.
                tampon_DBlok.Baslangic = PLCTagList.Where(z => AdresCozumle(z.tagAdresi).VeriAlani_No == tampon_DBlok.DBNo && AdresCozumle(z.tagAdresi).veriAlani_Tipi == VeriAlani_Tipi.DataBlok).Min(c => AdresCozumle(c.tagAdresi).Baslangic);
                tampon_DBlok.Bitis = PLCTagList.Where(z => AdresCozumle(z.tagAdresi).VeriAlani_No == tampon_DBlok.DBNo && AdresCozumle(z.tagAdresi).veriAlani_Tipi == VeriAlani_Tipi.DataBlok).Max(c => AdresCozumle(c.tagAdresi).Baslangic + AdresCozumle(c.tagAdresi).ByteUzunluk);
                // New entries start active; a read that fails with an error code above the passive
                // bound marks them passive later.
                tampon_DBlok.pasif = false;
                DBlok.Add(tampon_DBlok);
            }
            // Marker range bounds are taken from the marker tags in the list; without any, both are 0.
            MBlok.Baslangic = PLCTagList.Where(z => AdresCozumle(z.tagAdresi).veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags).Select(c => AdresCozumle(c.tagAdresi).Baslangic).DefaultIfEmpty(0).Min();
            // The end is the highest start plus length among marker tags. Marker addresses that
            // have a second dotted part get start -1, which can make the start bound -1.
            MBlok.Bitis = PLCTagList.Where(z => AdresCozumle(z.tagAdresi).veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags).Select(c => AdresCozumle(c.tagAdresi).Baslangic + AdresCozumle(c.tagAdresi).ByteUzunluk).DefaultIfEmpty(0).Max();

        }
        /// <summary>Bu metot PLC den Read yada Write edilecek adres bilgisinin PLC' nin anlayacağı dilde okunmasını ve tanımlanmasını sağlar.
        /// Adres bilgisi Örneğin DB5.DBD5,DBX5.0,DBB8 şekillerinden birisi olabilir. Bunları veri tipine göre Tools sınıfında gerçekleştirdiğimiz konverter işlemleri ile
        /// byte[] olarak ve Read veya Write' ın yapılabileceği Start adresi ve Bit adresleri ile geriye döndürür.</summary>
        /// <param name="Adres">Okunacak veri adresi Örneğin DB5.DBD5,DBX5.0,DBB8 ,, dB1.DBW54 vb..</param>
        public CozumlenmisAdres AdresCozumle(string Adres)
        {
            // Fields that the branches below do not set keep their defaults; an area that is
            // neither a data block nor a marker leaves the area type and number unset.
            CozumlenmisAdres adr = new CozumlenmisAdres();
            adr.TumAdres = Adres;
            int indexof = -1;
            string adres1 = string.Empty;
            string[] adres = new string[1];

            // Adreslerimiz bazı plc lerde hAPVcM.DBB33 , hapVCM.DBB33 vb. olarak geliyor o yüzden bu şekilde çözümleme yapmak durumunda kalıyorum.
            // The type text follows the same separator Tools.AdresCozumle splits at, so both read
            // one address format.
            indexof = Adres.IndexOf(StringTable.GetString450());
            // An address without the separator cannot be resolved and returns null. Callers that
            // read fields of the result will then throw.
            if (indexof == -1) return null;
            // Everything after the separator is the type part.
            adr.Sadece_VeriTipi_Yazi = Adres.Substring(indexof + 1);
            // Normalises the type text to one spelling for Tools.Yazi_To_VeriTipi: first letter
            // upper, the rest lower, then "rg" raised again, so "wORD" becomes "Word". An empty
            // type part makes the [0] index throw.
            adr.Sadece_VeriTipi_Yazi = adr.Sadece_VeriTipi_Yazi[0].ToString().ToUpper() + adr.Sadece_VeriTipi_Yazi.Substring(1).ToLower().Replace("rg", "RG");
            adr.veriTipi = Tools.Yazi_To_VeriTipi(adr.Sadece_VeriTipi_Yazi);

            // The area part before the separator, such as "DB5.DBW54", is split at its dots below.
            adres1 = Adres.Substring(0, indexof);
            // Without a dot the whole area part goes into the single array slot, so "DB5" gives
            // only the block number and no start offset.
            if (adres1.IndexOf('.') != -1)
            {
                adres = adres1.Split('.');
            }
            else
            {
                adres[0] = adres1;
            }
            // Any area text that contains "db" in any case counts as a data block, and the number
            // is read from the third character on: "DB5" gives 5, while text before the "db" makes
            // Convert.ToInt32 throw.
            if (adres[0].ToLower().IndexOf("db") != -1)
            {
                adr.veriAlani_Tipi = VeriAlani_Tipi.DataBlok;
                adr.VeriAlani_No = Convert.ToInt32(adres[0].Substring(2));
            }
            else if (adres[0].ToLower().IndexOf("mb") != -1)
            {
                // Marker areas take their number from the first digit onward, so "MB12" gives 12;
                // an area part with no digit returns null.
                adr.veriAlani_Tipi = VeriAlani_Tipi.Markers_Flags;
                indexof = -1;
                for (int i = 0; i < adres[0].Length; i++)
                {
                    if (char.IsNumber(adres[0][i]))
                    {
                        indexof = i;
                        break;
                    }
                }
                if (indexof == -1) return null;
                adr.VeriAlani_No = Convert.ToInt32(adres[0].Substring(indexof));
            }
            // The second part supplies its number from the first digit on, so "DBW54" gives 54 and
            // "DBX5" gives 5; a part without any digit returns null.
            if (adres.Length >= 2) // BU opsiyonel, bazı durumlarda sadece DBno bilgisi geliyor olabilir
            {
                indexof = -1;
                for (int i = 0; i < adres[1].Length; i++)
                {
                    if (char.IsNumber(adres[1][i]))
                    {
                        indexof = i;
                        break;
                    }
                }
                if (indexof == -1) return null;
                if (adr.veriAlani_Tipi == VeriAlani_Tipi.DataBlok)
                    adr.Baslangic = Convert.ToInt32(adres[1].Substring(indexof));
                else if (adr.veriAlani_Tipi == VeriAlani_Tipi.Markers_Flags)
                {
                    // For markers the number in the second part becomes the bit number and the
                    // start is set to -1.
                    adr.Baslangic = -1;
                    adr.BitNo = Convert.ToInt32(adres[1].Substring(indexof));
                }
            }
            // A third part is the bit number: the area part "DB5.DBX5.0" gives start 5 and bit 0.
            if (adres.Length == 3)
            {
                indexof = -1;
                for (int i = 0; i < adres[2].Length; i++)
                {
                    if (char.IsNumber(adres[2][i]))
                    {
                        indexof = i;
                        break;
                    }
                }
                if (indexof == -1) return null;
                adr.BitNo = Convert.ToInt32(adres[2].Substring(indexof));
            }

            // Byte length per type, used for block ends in RebuildDataBlocks and for buffer sizes
            // in DBRead and DBWrite; a type with no case keeps length 0.
            switch (adr.veriTipi)
            {
                case Veri_Tipi.VT_Bool: adr.ByteUzunluk = 1; break;
                case Veri_Tipi.VT_Byte: adr.ByteUzunluk = 1; break;
                case Veri_Tipi.VT_Char: adr.ByteUzunluk = 1; break;
                case Veri_Tipi.VT_Date: adr.ByteUzunluk = 2; break;
                case Veri_Tipi.VT_int: adr.ByteUzunluk = 2; break;
                case Veri_Tipi.VT_Word: adr.ByteUzunluk = 2; break;
                case Veri_Tipi.VT_Dint: adr.ByteUzunluk = 4; break;
                case Veri_Tipi.VT_DWord: adr.ByteUzunluk = 4; break;
                case Veri_Tipi.VT_DTL: adr.ByteUzunluk = 12; break;
                case Veri_Tipi.VT_LReal: adr.ByteUzunluk = 8; break;
                case Veri_Tipi.VT_Real: adr.ByteUzunluk = 4; break;
                case Veri_Tipi.VT_Sint: adr.ByteUzunluk = 1; break;
                case Veri_Tipi.VT_Time: adr.ByteUzunluk = 4; break;
                case Veri_Tipi.VT_UDint: adr.ByteUzunluk = 4; break;
                case Veri_Tipi.VT_Uint: adr.ByteUzunluk = 2; break;
                case Veri_Tipi.VT_USint: adr.ByteUzunluk = 1; break;
                // For strings and byte blocks the number parsed into BitNo is the length: a third
                // part of 20 gives 20 bytes and bit 0, and an address without a third part gives
                // length 0.
                case Veri_Tipi.VT_String:
                    {
                        adr.stringUzunluk = adr.BitNo;
                        adr.ByteUzunluk = adr.BitNo;
                        adr.BitNo = 0;

                        break;
                    }
                case Veri_Tipi.VT_ByteBLK:
                    {
                        adr.stringUzunluk = adr.BitNo;
                        adr.ByteUzunluk = adr.BitNo;
                        adr.BitNo = 0;

                        break;
                    }
            }

            return adr;
        }


        /// <summary>Tag Verileri PLC den okunmadan sadece DosyaYolunda gösterilen pc de bulunan XML den okunurlar.</summary>
        public void TagList_Verilerini_Dosyadan_Yukle()
        {
            // Both lists are emptied first, so a missing file leaves them empty and the earlier
            // tags and values are gone.
            PLCTagList.Clear();
            TagList_Tampon.Clear();

            if (File.Exists(Tools.SifreliDosya_DosyaYolu))
            {
                // Rows come from the store's PLCTagList_ entries written by
                // TagListi_Dosyaya_Kaydet, and each column is read only when present.
                DataTable gelen_dt = xml_Hamveri.xml_SatirGetir("PLCTagList_");
                for (int j = 0; j < gelen_dt.Rows.Count; j++)
                {
                    DataRow satir = gelen_dt.Rows[j];
                    PLCTag newTag = new PLCTag();
                    // When present, tagID has to be integer text, or Convert.ToInt32 throws and
                    // the load stops partway with the tags added so far.
                    if (gelen_dt.Columns.IndexOf("tagID") != -1)
                        newTag.tagID = Convert.ToInt32(satir["tagID"].ToString());
                    if (gelen_dt.Columns.IndexOf("Aciklama") != -1)
                        newTag.Aciklama = satir["Aciklama"].ToString();
                    if (gelen_dt.Columns.IndexOf("tagAdresi") != -1)
                        newTag.tagAdresi = satir["tagAdresi"].ToString();
                    // The starting value comes from the parser of the instance in Tools.S71200;
                    // when that field is null, tag_Degeri keeps its default.
                    if (Tools.S71200 != null)
                        if (gelen_dt.Columns.IndexOf("tagAdresi") != -1)
                        {
                            CozumlenmisAdres cozumlenmisAdres = Tools.S71200.AdresCozumle(newTag.tagAdresi);
                            if (Tools.veriTipi_BosDegeri(cozumlenmisAdres.veriTipi) != null)
                                newTag.tag_Degeri = Tools.veriTipi_BosDegeri(cozumlenmisAdres.veriTipi);
                            else
                                newTag.tag_Degeri = Kelimeler.HataYazisi; // Buraya sadece program başlangıçta hiç veri okunmamış olması durumunda gelinir
                        }
                    PLCTagList.Add(newTag);
                    // TagList_Tampon receives a Clone of each tag in the same order as PLCTagList.
                    TagList_Tampon.Add((PLCTag)newTag.Clone());
                }
                // Blocks are rebuilt only after a load from a file that exists.
                RebuildDataBlocks();
            }
        }

        /// <summary>Bu metot PLC' den okunan Tag listesinin DosyaYolu' nda gösterilen pc deki dosyaya kaydedilmesini sağlar.</summary>
        public void TagListi_Dosyaya_Kaydet(List<PLCTag> Tag_List)
        {
            // All stored tag rows are removed first, so the passed list replaces what was stored
            // and an empty list leaves none.
            xml_Hamveri.xml_SatirSil("PLCTagList_");
            // Only ID, description and address are stored; values are not, so after a reload tags
            // start from their type's empty value.
            ArrayList necolum = new ArrayList();
            necolum.Add("tagID");
            necolum.Add("Aciklama");
            necolum.Add("tagAdresi");
            foreach (PLCTag tag in Tag_List)
            {
                ArrayList nedeger = new ArrayList();
                nedeger.Add(tag.tagID.ToString());
                nedeger.Add(tag.Aciklama);
                nedeger.Add(tag.tagAdresi);
                xml_Hamveri.xml_SatirEkle(necolum, nedeger, "PLCTagList_");
            }
        }

        /// <summary>Bu metot PLCTagList' indeki Tag' leri güncellemek için kullanılır. PLC' den Tag bilgilerinin gelmediği durumlarda PLC' nin bağlantısı kesilir.</summary>
        public void PLCTag_PLCdenDegerYukle()
        {
            int okumaSonuc = 0;
            try
            {
                // Counted on every call, not only on errors; wrapping at 100000 keeps the number
                // bounded, and the modulo test below fires on calls 100, 200 and so on.
                plcOkumaHataSayisi++;
                if (plcOkumaHataSayisi == 100000) plcOkumaHataSayisi = 0;
                // The hashtable is built once, with an empty array for key 0 and one per block
                // present at that time; blocks added by later rebuilds get their entry on the
                // first read, since assigning through the indexer adds a missing key.
                if (PLCRead_OrjinalOlmayan == null)
                {
                    PLCRead_OrjinalOlmayan = new Hashtable();
                    PLCRead_OrjinalOlmayan.Add(0, new byte[0]);
                    foreach (var item in DBlok)
                    {
                        Application.DoEvents();
                        PLCRead_OrjinalOlmayan.Add(item.DBNo, new byte[0]);
                    }
                }
               
                // dza counts loop passes in step with DBlok's positions, so DBlok[dza] below is
                // the current block; the finally block increments it even when a pass continues or
                // throws.
                int dza = 0;
                // Iterates a copy so the passive flag can be written back into DBlok during the
                // loop.
                foreach (var item in DBlok.ToList())
                {
                    try
                    {
                        Application.DoEvents();

                        // On the shared channel a write that has started ends the block loop;
                        // blocks not yet read keep their previous bytes.
                        if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                            if (yazma_Durum == Kontrol_Durum.Basladi) break;
                        // A passive block is not read and its bytes become Bitis zeros, so numeric
                        // tags in it decode as 0 until RebuildDataBlocks clears the flag.
                        if (item.pasif)
                        {
                            byte[] bosbyteDizi = new byte[item.Bitis];
                            for (int i = 0; i < bosbyteDizi.Length; i++)
                            {
                                bosbyteDizi[i] = 0;
                            }
                            PLCRead_OrjinalOlmayan[item.DBNo] = bosbyteDizi;

                            if (plcOkumaHataSayisi != 0 && plcOkumaHataSayisi % 100 == 0)
                                Tools.MesajListesi.Add("PLC yada Tag hatali . DB No : " + item.DBNo + StringTable.GetString516() + item.DBNo + StringTable.GetString517());
                            continue;
                        }
                        // Each block is read from offset 0 up to Bitis rather than from its start,
                        // so buffer indexes equal the tags' offsets; an end of 14 reads bytes 0 to
                        // 13.
                        byte[] PLC_DB_ByteArray_OrjinalOlmayan = new byte[item.Bitis];
                        okumaSonuc = PLC.DBRead(item.DBNo, 0, item.Bitis, PLC_DB_ByteArray_OrjinalOlmayan);
                        if (okumaSonuc == 0)
                        {
                            // Only a successful read replaces the block's bytes; after a failure
                            // the previous bytes remain in the hashtable.
                            PLCRead_OrjinalOlmayan[item.DBNo] = PLC_DB_ByteArray_OrjinalOlmayan;
                        }
                        else
                        {
                            // Error codes above this bound mark the block passive by writing the
                            // changed entry back to DBlok[dza].
                            if (okumaSonuc > 9000000)
                            {
                                DataBlok tampon = DBlok[dza];
                                tampon.pasif = true;
                                DBlok[dza] = tampon;
                            }
                            if(okumaSonuc > 9000000)
                                Tools.MesajListesi.Add("PLC yada Tag hatali . DB No : " + item.DBNo + StringTable.GetString516() + item.DBNo + " Olan Tag listesi hata aliyor . Hata Kodu : " + okumaSonuc + ". PLC' den veya Data blok (Tag) dan veri okunamaz , 2 sn daha bekleniyor... ");
                            else
                                Tools.MesajListesi.Add("Haberlesme Hatasi DB Tag No : " + item.DBNo + " Okuma Hatasi . Hata Kodu : " + okumaSonuc);
                            // The alarm list belongs to the window's thread; this runs on the timer's.
                            MethodInvoker alarmYaz = () =>
                            {
                                if(okumaSonuc > 9000000)
                                    Tools.listBox_Alarm.Items.Insert(0, DateTime.Now.ToString("G") + " : " + "PLC yada Tag hatali." + " DB No : " + item.DBNo + StringTable.GetString523() + item.DBNo + " Olan Tag listesi hata aliyor . Hata Kodu : " + okumaSonuc);
                                else
                                    Tools.listBox_Alarm.Items.Insert(0, DateTime.Now.ToString("G") + " : " + "Haberlesme Hatasi. DB No : " + item.DBNo + " Okuma Hatasi . Hata Kodu : " + okumaSonuc);

                                Tools.listBox_Alarm.SelectedIndex = 0;
                                Tools.listBox_Alarm.Update();
                                Tools.listBox_Alarm.Refresh();
                            };
                            // BeginInvoke queues the update and returns; the loop breaks right
                            // after, so the captured okumaSonuc and item do not change before the
                            // update runs.
                            if (Tools.listBox_Alarm.InvokeRequired) Tools.listBox_Alarm.BeginInvoke(alarmYaz);
                            else alarmYaz();
                            // Any failed read disconnects the instance in Tools.S71200, waits one
                            // second and ends the block loop; the next tick then finds no
                            // connection and reconnects.
                            Tools.S71200.disconnect();
                            Tools.Bekleme(1000);
                            break;
                        }
                    }
                    catch (Exception) { }
                    finally
                    {
                        dza++;
                    }
                }
            }
            catch (Exception)
            {  
                // An exception while setting up returns before GC.Collect; exceptions for single
                // blocks are swallowed inside the loop.
                return; 
            }
            GC.Collect();
        }
        /// <summary>Bu metot PLCTagList' indeki Tag' lerin değerlerini PLC den okunan güncel bilgilerden yenilenmesini sağlar.</summary>
        public void PLCTag_TagListe_DegerYukle()
        {
            try
            {
                // Decodes every tag from the cached block bytes without any PLC call; an exception
                // from address parsing ends the loop and leaves the later tags with their old
                // values.
                for (int i = 0; i < PLCTagList.Count; i++)
                {
                    PLCTagList[i].tag_Degeri = PLCTagDegerAl(PLCTagList[i].tagAdresi);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Decodes one value from the bytes last stored for the address's area number. Null comes
        /// back for a null address, a number with no stored bytes, an index past those bytes or any
        /// other exception, all caught below.
        /// </summary>
        private object PLCDegerAl(CozumlenmisAdres adres)
        {
            object deger = null;
            byte[] sinir;
            byte[] tampon_PLCRead;
            try
            {
                tampon_PLCRead = (byte[])PLCRead_OrjinalOlmayan[adres.VeriAlani_No];
                switch (adres.veriTipi)
                {
                    case Veri_Tipi.VT_Bool:
                        {
                            // Tools.ByteToBit splits the byte into bits and BitNo picks one.
                            bool[] _r_bit = Tools.ByteToBit(tampon_PLCRead[adres.Baslangic]);
                            deger = _r_bit[adres.BitNo]; break;
                        }
                    case Veri_Tipi.VT_Byte: deger = tampon_PLCRead[adres.Baslangic]; break;
                    case Veri_Tipi.VT_Char: deger = (char)tampon_PLCRead[adres.Baslangic]; break;
                    // Date is a signed day count added to a fixed base date; the base is parsed
                    // and the result formatted with the current culture.
                    case Veri_Tipi.VT_Date:
                        sinir = new byte[2];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        Array.Reverse(sinir);
                        DateTime miladi_date = Convert.ToDateTime("01/01/1990");
                        miladi_date = miladi_date.AddDays(BitConverter.ToInt16(sinir, 0));
                        deger = miladi_date.ToString();
                        break;
                    // S7 values are big-endian, so the bytes are reversed before BitConverter on a
                    // little-endian host; bytes 0x01 0x2C give 300.
                    case Veri_Tipi.VT_int:
                        sinir = new byte[2];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToInt16(sinir, 0);
                        break;
                    case Veri_Tipi.VT_Word:
                        sinir = new byte[2];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToUInt16(sinir, 0);
                        break;
                    case Veri_Tipi.VT_Dint:
                        sinir = new byte[4];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToInt32(sinir, 0);
                        break;
                    // DWord is decoded as a signed 32-bit value, the same as Dint.
                    case Veri_Tipi.VT_DWord:
                        sinir = new byte[4];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToInt32(sinir, 0);
                        break;
                    // DTL: the first two bytes form the year and the next six are formatted as
                    // plain numbers; only 8 of the 12 bytes are used.
                    case Veri_Tipi.VT_DTL:
                        sinir = new byte[2];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        Array.Reverse(sinir); deger = BitConverter.ToUInt16(sinir, 0).ToString();
                        sinir = new byte[6];
                        sinir[0] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 3];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 4];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 5];
                        sinir[4] = tampon_PLCRead[adres.Baslangic + 6];
                        sinir[5] = tampon_PLCRead[adres.Baslangic + 7];
                        deger = string.Format(deger.ToString() + "-{0}-{1} {3}:{4}:{5}", Convert.ToUInt16(sinir[0]), Convert.ToUInt16(sinir[1]), Convert.ToUInt16(sinir[2]), Convert.ToUInt16(sinir[3]), Convert.ToUInt16(sinir[4]), Convert.ToUInt16(sinir[5]));
                        break;
                    case Veri_Tipi.VT_LReal:
                        sinir = new byte[8];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        sinir[4] = tampon_PLCRead[adres.Baslangic + 4];
                        sinir[5] = tampon_PLCRead[adres.Baslangic + 5];
                        sinir[6] = tampon_PLCRead[adres.Baslangic + 6];
                        sinir[7] = tampon_PLCRead[adres.Baslangic + 7];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToDouble(sinir, 0);
                        break;
                    case Veri_Tipi.VT_Real:
                        sinir = new byte[4];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToSingle(sinir, 0);
                        break;
                    case Veri_Tipi.VT_Sint:
                        sinir = new byte[1];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        deger = Tools.BitTo_small_Short(Tools.ByteToBit(sinir[0]));
                        break;
                    case Veri_Tipi.VT_Time:
                        sinir = new byte[4];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToInt32(sinir, 0);
                        break;
                    case Veri_Tipi.VT_UDint:
                        sinir = new byte[4];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        sinir[2] = tampon_PLCRead[adres.Baslangic + 2];
                        sinir[3] = tampon_PLCRead[adres.Baslangic + 3];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToUInt32(sinir, 0);
                        break;
                    case Veri_Tipi.VT_Uint:
                        sinir = new byte[2];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        sinir[1] = tampon_PLCRead[adres.Baslangic + 1];
                        Array.Reverse(sinir);
                        deger = BitConverter.ToUInt16(sinir, 0);
                        break;
                    case Veri_Tipi.VT_USint:
                        sinir = new byte[1];
                        sinir[0] = tampon_PLCRead[adres.Baslangic];
                        deger = Convert.ToUInt16(sinir[0]);
                        break;
                    // Byte blocks become decimal byte values joined by ';', so bytes 1, 2 and 255
                    // give "1;2;255"; a length of 0 leaves the error text.
                    case Veri_Tipi.VT_ByteBLK:
                        deger = Kelimeler.HataMesaji;
                        for (int i = 0; i < adres.ByteUzunluk; i++)
                        {
                            if (i != 0) deger = deger.ToString() + ";" + tampon_PLCRead[adres.Baslangic + i].ToString();
                            else deger = tampon_PLCRead[adres.Baslangic + i].ToString();
                        }
                        break;
                    // The S7 string header holds the maximum length and then the current length. A
                    // zero in either, a 255, or a current length above the maximum gives the error
                    // text; header 20, 5 reads 5 characters starting two bytes after the start.
                    case Veri_Tipi.VT_String:
                        {
                            byte[] verininBoyutu = new byte[2];
                            verininBoyutu[0] = tampon_PLCRead[adres.Baslangic];
                            verininBoyutu[1] = tampon_PLCRead[adres.Baslangic + 1];

                            if (verininBoyutu[0] > 254 || verininBoyutu[1] > 254 || verininBoyutu[0] == 0 || verininBoyutu[1] == 0)
                            {
                                deger = Kelimeler.HataMesaji;
                                break;
                            }

                            if (verininBoyutu[0] < verininBoyutu[1]) { deger = Kelimeler.HataMesaji; break; }

                            sinir = new byte[verininBoyutu[1]];
                            try
                            {
                                for (int i = 0; i < sinir.Length; i++)
                                {
                                    // If the string runs past the cached bytes, copying stops
                                    // there and the remaining characters stay zero.
                                    sinir[i] = tampon_PLCRead[adres.Baslangic +2 + i];
                                }
                            }
                            catch (Exception) { }
                            try
                            {                               
                                // Latin-1 maps each byte to exactly one character.
                                if (sinir != null) deger = System.Text.Encoding.GetEncoding("latin1").GetString(sinir);
                            }
                            catch (Exception) { }
                        }
                        break;
                }
                return deger;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary> Tag' ler ekranda gösterilmek isteniyorsa, bu metot ile PLCTag örneklerinden anlık olarak okunan veriler PLCTag.tag_Degeri yanına object bilgisi olarak
        /// yazılabilir.</summary>
        /// <param name="adres">PLCTag örneğinin içindeki tagAdresi bilgileri Örneğin DB5.DBD5,DBX5.0,DBB8 ,, dB1.DBW54 vb..</param>
        public object PLCTagDegerAl(PLCTag plcTag)
        {
            // The address is parsed again on every call; a null parse result reaches PLCDegerAl,
            // which returns null for it.
            CozumlenmisAdres adres = AdresCozumle(plcTag.tagAdresi);
            return PLCDegerAl(adres);
        }
        /// <summary> Bu metot direkt olarak adresini içimizdeki string' i gönderdiğimiz sürece okumak istediğimiz verinin tipini alır ve okur. Object olarak değer döndürür.</summary>
        /// <param name="adres">PLCTag örneğinin içindeki tagAdresi bilgileri Örneğin DB5.DBD5,DBX5.0,DBB8 ,, dB1.DBW54 vb..</param>
        public object PLCTagDegerAl(string Adres)
        {
            // Same path as the overload that takes a tag; the read cycle uses this one for every
            // tag.
            CozumlenmisAdres adres = AdresCozumle(Adres);
            return PLCDegerAl(adres);
        }
        /// <summary>Bu metot adresin veri tipine göre object olarak iletilen değeri byte dizisine çevirir ve gerekli adres bilgisi ile Write metodu
        /// kullanılarak düzenlenen veri PLC' ye aktarılır.</summary>
        /// <param name="adres">Bu değişkene Örnek DB5.DBD5 verilmelidir.</param>
        /// <param name="veri">PLCTag objectinin içindeki tag_Degeri değeri</param>
        public bool DBWrite(string adres, object veri)
        {
            try
            {
                // In Farkli_Kanal mode the write client is connected on demand, and its result is
                // not checked before the write.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                {
                    if (!PLC_VeriYazma.Connected)
                        PLC_VeriYazma.ConnectTo(ip, rackNo, slotNo, true);
                }

                // On the shared channel this loops until no tick holds the channel, then claims it
                // under the lock; a lost connection ends the wait with false. Application.DoEvents
                // keeps window messages flowing while it waits.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    while (true)
                    {
                        Application.DoEvents();
                        if (!PLC.Connected)
                        {
                            yazma_Durum = Kontrol_Durum.Bitti;
                            return false;
                        }

                        lock (durumKilidi)
                            if (tagKontrol_Durum == Kontrol_Durum.Bitti)
                            {
                                yazma_Durum = Kontrol_Durum.Basladi;
                                break;
                            }
                    }
                // Also set for Farkli_Kanal, where there was no wait; the block-read loop only
                // checks it on the shared channel.
                yazma_Durum = Kontrol_Durum.Basladi;
                // Stops new ticks during a shared-channel write; the finally block switches the
                // timer back on in both modes.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    timer_Tag.Enabled = false;
                // A null parse result throws at the first field access below, and the catch turns
                // that into false.
                CozumlenmisAdres adres_ = AdresCozumle(adres);
                byte[] buf;
                int result;
                // A write to a block marked passive returns false at once without touching the
                // PLC; the finally block still releases the channel.
                if (DBlok != null)
                {
                    foreach (var item in DBlok)
                    {
                        if (item.DBNo == adres_.VeriAlani_No)
                        {
                            if (item.pasif) return false;
                            break;
                        }
                    }
                }

                // buf stays null for a type with no case or when the Date or DTL conversion fails;
                // no write is sent then and the method returns false.
                buf = null;

                switch (adres_.veriTipi)
                {
                    // Bool is a read-modify-write: the whole byte is read, the one bit set, and
                    // the byte written back, so the other seven bits keep the values read.
                    case Veri_Tipi.VT_Bool:
                        {
                            buf = new byte[1];
                            (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal ? PLC_VeriYazma : PLC).DBRead(adres_.VeriAlani_No, adres_.Baslangic, 1, buf);
                            bool[] _r_bit = Tools.ByteToBit(buf[0]);
                            _r_bit[adres_.BitNo] = Convert.ToBoolean(veri);
                            buf[0] = Tools.BitToByte(_r_bit);
                            break;
                        }
                    // Byte, Char and USint fill a one-byte buffer sized from ByteUzunluk.
                    case Veri_Tipi.VT_Byte:
                        {
                            buf = new byte[adres_.ByteUzunluk];
                            buf[0] = Convert.ToByte(veri);
                            break;
                        }
                    case Veri_Tipi.VT_Char:
                        {
                            buf = new byte[adres_.ByteUzunluk];
                            buf[0] = (byte)Convert.ToChar(veri);
                            break;
                        }
                    // Written as the day count from the same base date PLCDegerAl adds to; a date
                    // 10 days after it gives 10.
                    case Veri_Tipi.VT_Date:
                        {
                            try
                            {
                                buf = Tools.ShortToByte(Convert.ToInt16(((Convert.ToDateTime(veri) - Convert.ToDateTime("01/01/1990"))).TotalDays));

                            }
                            catch (Exception) { }
                            break;
                        }

                    case Veri_Tipi.VT_int:
                        {
                            buf = Tools.ShortToByte(Convert.ToInt16(veri));
                            break;
                        }
                    // Word goes through a signed 16-bit conversion, so a value above 32767 makes
                    // Convert.ToInt16 throw into the outer catch and the method returns false.
                    case Veri_Tipi.VT_Word:
                        {
                            buf = Tools.ShortToByte(Convert.ToInt16(veri));
                            break;
                        }
                    case Veri_Tipi.VT_Dint:
                        {
                            buf = Tools.IntToByte(Convert.ToInt32(veri));
                            break;
                        }
                    case Veri_Tipi.VT_DWord:
                        {
                            buf = Tools.IntToByte(Convert.ToInt32(veri));
                            break;
                        }
                    // Only the first 8 of the 12 bytes are filled and the rest stay 0; the weekday
                    // byte holds DayOfWeek, with Sunday as 0.
                    case Veri_Tipi.VT_DTL:
                        {
                            try
                            {
                                buf = new byte[adres_.ByteUzunluk];
                                buf[0] = Tools.ShortToByte(Convert.ToInt16(Convert.ToDateTime(veri).Year))[0]; //yıl high
                                buf[1] = Tools.ShortToByte(Convert.ToInt16(Convert.ToDateTime(veri).Year))[1];//yıl low
                                buf[2] = Convert.ToByte(Convert.ToDateTime(veri).Month); //ay
                                buf[3] = Convert.ToByte(Convert.ToDateTime(veri).Day);  //gün
                                buf[4] = Convert.ToByte(Convert.ToDateTime(veri).DayOfWeek);//hafta
                                buf[5] = Convert.ToByte(Convert.ToDateTime(veri).Hour);  //sa
                                buf[6] = Convert.ToByte(Convert.ToDateTime(veri).Minute); //dk
                                buf[7] = Convert.ToByte(Convert.ToDateTime(veri).Second); //sn
                            }
                            catch (Exception) { buf = null; }
                            break;
                        }
                    case Veri_Tipi.VT_LReal:
                        {
                            buf = Tools.DoubleToBytes(Convert.ToDouble(veri));
                            break;
                        }
                    case Veri_Tipi.VT_Real:
                        {
                            buf = Tools.FloatToBytes(Convert.ToSingle(veri));
                            break;
                        }
                    case Veri_Tipi.VT_Sint:
                        {
                            buf = Tools.SmallShort_ToByte(Convert.ToSByte(veri));
                            break;
                        }
                    case Veri_Tipi.VT_Time:
                        {
                            buf = Tools.IntToByte(Convert.ToInt32(veri));
                            break;
                        }
                    case Veri_Tipi.VT_UDint:
                        {
                            buf = Tools.UIntToByte(Convert.ToUInt32(veri));
                            break;
                        }
                    case Veri_Tipi.VT_Uint:
                        {
                            buf = Tools.UShortToByte(Convert.ToUInt16(veri));
                            break;
                        }
                    case Veri_Tipi.VT_USint:
                        {
                            buf = new byte[adres_.ByteUzunluk];
                            buf[0] = Convert.ToByte(veri);
                            break;
                        }
                    // The buffer length is the number of ';' items, not ByteUzunluk, and an item
                    // that does not parse stays 0; "10; 20;x" gives 10, 20 and 0.
                    case Veri_Tipi.VT_ByteBLK:
                        {
                            // Girilen değer ; ile ayrılmış sayılar dizisidir. Dizi x kadar byte uzunluğuna sahip olmalıdır
                            try
                            {
                                if (veri.ToString().Trim().Split(';').Length > 0)
                                {
                                    buf = new byte[veri.ToString().Trim().Split(';').Length];
                                    int di = 0;
                                    while (di < buf.Length)
                                    {
                                        try
                                        {
                                            buf[di] = Convert.ToByte(veri.ToString().Trim().Split(';')[di].Trim());
                                        }
                                        catch (Exception) { }
                                        di++;
                                    }
                                }
                            }
                            catch (Exception) { }
                            break;
                        }
                    // The buffer is 2 header bytes, maximum and current length, followed by
                    // ByteUzunluk data bytes. Both lengths are capped at 254 and the current one
                    // also at ByteUzunluk; ByteUzunluk 10 and the text "ABC" give header 10, 3 and
                    // 12 bytes in all.
                    case Veri_Tipi.VT_String:
                        {
                            // Eğer PLC tarafı S7_String olarak tanımlanmışsa bu metot işlevi görür
                            // Eğer S7_Wstring olarak tanımlanmışsa buna uygun Encoding, GetBytes metodu suan kullanılan yerine UnicodeEncoding, uniCodeByteString.GetBytes(veri.ToString()) metodu seçilmesi gerekecektor
                            int str_length = veri.ToString().Length;
                            if (adres_.ByteUzunluk > 254)
                                adres_.ByteUzunluk = 254; // string max atanabilir uzunluk olarak 254 tanıtılmıştı
                            if (str_length > 254) str_length = 254; // string max atanabilir uzunluk olarak 254 tanıtılmıştı
                            if (str_length > adres_.ByteUzunluk) str_length = adres_.ByteUzunluk;
                            buf = new byte[adres_.ByteUzunluk + 2];
                            buf[0] = Convert.ToByte(adres_.ByteUzunluk);
                            buf[1] = Convert.ToByte(str_length);
                            byte[] byteString = System.Text.Encoding.GetEncoding("latin1").GetBytes(veri.ToString());
                            int sid = 2;
                            while (sid < buf.Length)
                            {
                                try
                                {
                                    // A position past the encoded text throws inside the try and
                                    // leaves its byte at 0, the same value the padding branch
                                    // writes.
                                    if ((sid - 2) <= str_length)
                                    {
                                        buf[sid] = byteString[sid - 2];
                                    }
                                    else
                                    {
                                        buf[sid] = Convert.ToByte(Convert.ToChar("\0"));
                                    }
                                }
                                catch (Exception) { }
                                sid++;
                            }
                            break;
                        }
                }


                // result starts at 0, so when buf is null no write is sent and the null check
                // alone makes the return false.
                result = 0;
                // Second wait before sending: on the shared channel the write goes ahead only once
                // tagKontrol_Durum is Bitti, or returns false if the connection dropped meanwhile.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    while (true)
                    {
                        Application.DoEvents();
                        if (!PLC.Connected)
                        {
                            yazma_Durum = Kontrol_Durum.Bitti;
                            return false;
                        }

                        if (tagKontrol_Durum == Kontrol_Durum.Bitti)
                            break;
                    }
                // The write goes through the client for the selected mode, and its Sharp7 result
                // code decides the return value.
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    if (buf != null) result = PLC_VeriYazma.DBWrite(adres_.VeriAlani_No, adres_.Baslangic, buf.Length, buf);
                if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Ayni_Kanal)
                    if (buf != null) result = PLC.DBWrite(adres_.VeriAlani_No, adres_.Baslangic, buf.Length, buf);


                // On this result code both clients are disconnected and connected again. The
                // method returns true only when a value was written without an error.
                if (result == 196608)
                {
                    if (PLC.Connected)
                        PLC.Disconnect();
                    PLC.ConnectTo(ip, rackNo, slotNo, true);
                    if (plc_Gonderme_Alma_Kanal_Secimi == PLC_Gonderme_Alma_Kanal_Secimi.Farkli_Kanal)
                    {
                        if (PLC_VeriYazma.Connected)
                            PLC_VeriYazma.Disconnect();
                        PLC_VeriYazma.ConnectTo(ip, rackNo, slotNo, true);
                    }
                }
                return buf != null && result == 0;
            }

            catch (Exception)
            {
                // Any exception, including a failed conversion of veri, returns false.
                return false;
            }
            finally
            {
                // Runs after every return, so the channel is released and polling switched back on
                // even for an early false.
                yazma_Durum = Kontrol_Durum.Bitti;
                timer_Tag.Enabled = true;
            }
        }

        /// <summary> Kendi programımızın içerisinde Tag' leri ekranda göstermek vb. işlerde ihtiyaç duyabiliriz diye yazılmıştır. Bu metot direkt olarak adresini
        /// içimizdeki string' i gönderdiğimiz sürece okumak istediğimiz verinin tipini alır ve okur.</summary>
        /// <param name="adres">Bu değişkene Örnek DB5.DBD5 verilmelidir.</param>
        public object DBRead(string adres)
        {
            // Reads straight from the PLC through the read client, without the block cache and
            // without the channel turn-taking; each value is decoded from whatever the buffer
            // holds after its read call.
            CozumlenmisAdres adressinyapisi = AdresCozumle(adres);
            byte[] buf;
            object result = null;
            try
            {
                switch (adressinyapisi.veriTipi)
                {
                    case Veri_Tipi.VT_Bool:
                        {
                            // Bool reads one byte at the start offset and picks BitNo from it.
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            bool[] _r_bit = Tools.ByteToBit(buf[0]);
                            result = _r_bit[adressinyapisi.BitNo]; break;
                        }
                    case Veri_Tipi.VT_Byte:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            result = buf[0];
                            break;
                        }
                    case Veri_Tipi.VT_Char:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            result = Convert.ToChar(buf[0]);
                            break;
                        }
                    case Veri_Tipi.VT_Date:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            // Reversing the whole buffer works because its length is the type's
                            // size from AdresCozumle, 2 bytes here.
                            Array.Reverse(buf);
                            DateTime miladi_date = Convert.ToDateTime("01/01/1990");
                            miladi_date = miladi_date.AddDays(BitConverter.ToInt16(buf, 0));
                            result = miladi_date.ToString();
                            break;
                        }
                    case Veri_Tipi.VT_int:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToInt16(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_Word:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToUInt16(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_Dint:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToInt32(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_DWord:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToInt32(buf, 0);
                            break;
                        }
                    // Reads all 12 bytes but formats only the first 8, the same way PLCDegerAl
                    // does.
                    case Veri_Tipi.VT_DTL:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            byte[] ara = new byte[2];
                            ara[0] = buf[0];
                            ara[1] = buf[1];
                            Array.Reverse(ara); result = BitConverter.ToUInt16(ara, 0).ToString();
                            result = string.Format(result.ToString() + "-{0}-{1} {3}:{4}:{5}", Convert.ToUInt16(buf[2]), Convert.ToUInt16(buf[3]), Convert.ToUInt16(buf[4]), Convert.ToUInt16(buf[5]), Convert.ToUInt16(buf[6]), Convert.ToUInt16(buf[7]));
                            break;
                        }
                    case Veri_Tipi.VT_LReal:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToDouble(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_Real:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToSingle(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_Sint:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            result = Tools.BitTo_small_Short(Tools.ByteToBit(buf[0]));
                            break;
                        }
                    case Veri_Tipi.VT_Time:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToInt32(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_UDint:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToUInt32(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_Uint:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            Array.Reverse(buf);
                            result = BitConverter.ToUInt16(buf, 0);
                            break;
                        }
                    case Veri_Tipi.VT_USint:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            result = Convert.ToUInt16(buf[0]);
                            break;
                        }
                    // Reads ByteUzunluk bytes and joins them with ';' as PLCDegerAl does; a length
                    // of 0 gives the error text.
                    case Veri_Tipi.VT_ByteBLK:
                        {
                            buf = new byte[adressinyapisi.ByteUzunluk];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, adressinyapisi.ByteUzunluk, buf);
                            result = Kelimeler.HataMesaji;
                            for (int i = 0; i < adressinyapisi.ByteUzunluk; i++)
                            {
                                if (i != 0) result = result.ToString() + ";" + buf[i].ToString();
                                else result = buf[i].ToString();
                            }
                            break;
                        }
                    // The two header bytes are read first and checked as in PLCDegerAl, then only
                    // the current-length bytes after them are read.
                    case Veri_Tipi.VT_String:
                        {
                            byte[] verininBoyutu = new byte[2];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic, verininBoyutu.Length, verininBoyutu);

                            if ((verininBoyutu[0] > 254 || verininBoyutu[1] > 254) || (verininBoyutu[0] == 0 || verininBoyutu[1] == 0))
                                return Kelimeler.HataMesaji;

                            if (verininBoyutu[0] < verininBoyutu[1]) return Kelimeler.HataMesaji;

                            buf = new byte[verininBoyutu[1]];
                            PLC.DBRead(adressinyapisi.VeriAlani_No, adressinyapisi.Baslangic + 2, buf.Length, buf);
                            if (buf != null)
                                result = System.Text.Encoding.GetEncoding("latin1").GetString(buf);
                            break;
                        }
                }
                return result;
            }
            catch (Exception)
            {
                // A null parse result ends here with null, while an exception inside AdresCozumle
                // propagates to the caller because that call sits outside the try.
                return null;
            }


        }
        /// <summary> Kendi programımızın içerisinde direkt byte[] dizi olarak okumak istediğimiz DBNO ve OkunacakByte Sayısı ve dışarıya aktaracağımız byte dizi
        /// değerlerini parametre olarak vercek bir metottur.</summary>
        /// <param name="DBNO">Toplu okunacaklar listesindeki DB lerden hangisi olduğu ve buna bağlı olarak hangi data bloktan hangi verinin okunacağı bilgisi verilir.</param>
        /// <param name="OkunacakByteSayisi">Okunacak Byte Sayısı</param>
        /// <param name="veriDizisi">Out byte[] Dizi</param>
        public void DBToplucaRead(int DBNO, int OkunacakByteSayisi, ref byte[] veriDizisi)
        {
            try
            {
                // The caller's array is reused only when it already has the requested length;
                // otherwise a new one replaces it through ref. Reading always starts at offset 0.
                if (veriDizisi == null) veriDizisi = new byte[OkunacakByteSayisi];
                if (veriDizisi.Length != OkunacakByteSayisi) veriDizisi = new byte[OkunacakByteSayisi];
                // Only an exception sets the caller's array to null; a Sharp7 error code alone
                // leaves it as it is.
                PLC.DBRead(DBNO, 0, OkunacakByteSayisi, veriDizisi);
            }
            catch (Exception) { veriDizisi = null; }
        }
        #region PLCTag işlemleri

        /// <summary>Bu metot PLCTagList indeki eşleştirdiğimiz hedef PLCTag örneğini bulmak ve geri döndürmek için yazılmıştır.</summary>
        /// <param name="tagID">Hedef almak istediğimiz PLCTag örneğinin TagID değeri</param>
        public PLCTag TagListden_Tag_Getir(int tagID)
        {
            PLCTag pTag = null;
            // Linear search that returns the first tag with the ID, or null; with duplicate IDs
            // the later ones are never found.
            foreach (PLCTag item in this.PLCTagList)
            {
                if (tagID == item.tagID)
                {
                    pTag = item;
                    break;
                }
            }
            return pTag;
        }
        /// <summary>Bu metot PLCTagList indeki eşleştirdiğimiz hedef PLCTag örneğini bulmak ve silmek için yazılmıştır. Kullandığımızda eğer hedefimiz bulunursa true dönecektir.</summary>
        /// <param name="tagID">Silmek istediğimiz PLCTag örneğinin TagID değeri</param>
        public bool TagListden_Tag_Sil(int tagID)
        {
            PLCTag tag = this.TagListden_Tag_Getir(tagID);
            if (tag != null)
            {
                // Removes the tag from both lists; the companion entry found by ID may be null,
                // and List.Remove then just returns false.
                PLCTagList.Remove(tag);
                PLCTag myPlcTag = TagList_Tampon.Where(c => c.tagID == tagID).FirstOrDefault();
                TagList_Tampon.Remove(myPlcTag);
                // DBlok is not rebuilt here, so the removed tag's block range stays until
                // RebuildDataBlocks runs again.
                return true;
            }
            return false;
        }

        #endregion
    }
}
