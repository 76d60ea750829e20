/*
 * Runs the TCP link between this program and an HMI. Listener loops on consecutive ports take
 * commands and answer them. A client loop connects out to the HMI and pushes PLC tag values,
 * connection state and messages. Extra listeners serve the ports listed in a form's data table.
 * Outgoing packets are built as XML by Gonderilecek_Deger_Belirle and queued as ChannelSession
 * entries in outgoingMessages, which the sender loop takes from. A 350 ms timer drops acknowledged
 * entries after 2 s and unacknowledged ones after 5 s. Every loop polls Baglantiyi_Kes, which
 * Baglantilari_Kapat sets before it closes sockets and aborts threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using Localization;
using Channels;


namespace SolraRo
{
    /// <summary>
    /// Holds the sockets, threads, timers and send queue for one HMI link. The two-argument
    /// constructor starts connecting on its own after 500 ms. The parameterless one leaves that to
    /// the caller.
    /// </summary>
    public class HMI_TCP_IP_Baglanti
    {
        /// <summary>
        /// Thread for the general command listener on Komut_Kanal_Port.
        /// </summary>
        public Thread kanal_KomutAl_Genel;                      //HMI den gelen genel komutlar
        /// <summary>
        /// Thread for the HMI command listener on Komut_Kanal_Port + 1.
        /// </summary>
        public Thread kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla;   //HMI den gelen komutlar
        /// <summary>
        /// Thread for the client loop that connects to the HMI on Komut_Kanal_Port + 2.
        /// </summary>
        public Thread kanal_HMI_a_Veri_Gonderme;                //HMI ekranına Tag Degerleri ile birlikte gonder
        /// <summary>
        /// Thread for the settings listener. It is only set by Kanal_GenelAyar_Baglan, which Baglan
        /// does not call.
        /// </summary>
        public Thread kanal_Genel_Ayar;
        /// <summary>
        /// One thread per enabled row of the server-port table, added in the same order as
        /// bp_Server_Port.
        /// </summary>
        public List<Thread> kanal_Server_Port = new List<Thread>();
        /// <summary>
        /// Socket, stream, listener, port and address for the matching thread above.
        /// Baglantilari_Kapat reads these to close each channel.
        /// </summary>
        public Baglanti_Parametreleri bp_KomutAl_Genel;
        public Baglanti_Parametreleri bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla;
        public Baglanti_Parametreleri bp_HMI_a_Veri_Gonderme;
        public Baglanti_Parametreleri bp_Genel_Ayar;
        /// <summary>
        /// One entry per enabled server-port row. Each is captured by its own listener thread.
        /// </summary>
        public List<Baglanti_Parametreleri> bp_Server_Port = new List<Baglanti_Parametreleri>();

        /// <summary>
        /// Time of the last forced full tag send. The sender loop compares it with
        /// Tum_Degerlerin_HMI_a_Yollanma_Periyodu.
        /// </summary>
        private DateTime sonTumDegerGonderimZamani;
        /// <summary>
        /// Overwritten on each sender pass with the current time, then used for the period check.
        /// </summary>
        private DateTime simdikiKontrolZamani;

        /// <summary>
        /// The listener and sender loops skip each pass while this still equals the
        /// StringTable.GetString68() value it starts with. Network_Baglanti_Bilgileri_Al overwrites
        /// it.
        /// </summary>
        public string BrasaRo_IP_Adresi = StringTable.GetString68();              //Program IP Adresi
        public string HMI_IP_Adres = StringTable.GetString68();                        //HMI PC IP Adresi 
        /// <summary>
        /// Port layout: the general listener uses this value, the HMI command listener uses value +
        /// 1, and the sender connects to the HMI at value + 2. With 5000 that gives 5000, 5001 and
        /// 5002.
        /// </summary>
        public int Komut_Kanal_Port = 5000;                     // HMI den gelen komutlar için baslangic portu. +1 diyerek devam ediyoruz.

        /// <summary>
        /// The sender compares with "greater than". With 20, a full send is forced on the first
        /// pass after more than 20 s have passed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Tum_Degerlerin_HMI_a_Yollanma_Periyodu = 20;
        /// <summary>
        /// Tum tag degerlerinin HMI ye yollanma periyodu (saniye).
        /// </summary>
        public int Tum_Degerlerin_HMI_a_Yollanma_Periyodu
        {
            get { return _Tum_Degerlerin_HMI_a_Yollanma_Periyodu; }
            set { _Tum_Degerlerin_HMI_a_Yollanma_Periyodu = value; }
        }

        /// <summary>
        /// Shared send queue. Producers in the sender loop add under lock, the sender picks under
        /// lock, and Dispose_Timer_Tick removes under lock.
        /// </summary>
        [Browsable(false)]
        internal List<ChannelSession> outgoingMessages = new List<ChannelSession>();

        public System.Timers.Timer timer_Genel = new System.Timers.Timer();
        /// <summary>
        /// Fires Timer_Baglan_Tick once, 500 ms after the two-argument constructor, to start every
        /// channel.
        /// </summary>
        public System.Timers.Timer timer_Baglan = new System.Timers.Timer();

        /// <summary>
        /// Polled by every loop. Once true, each loop breaks out at its next check.
        /// </summary>
        public bool Baglantiyi_Kes = false;                     //Program nin baglantilari kestigi durumda  Baglantiyi_Kes true oluyor
        /// <summary>
        /// Read by the sender loop, which resets it, closes its client and reconnects.
        /// </summary>
        public bool HMI_a_Deger_Yollama_Baglantisini_Yenile = false; //true yapildiginda HMI ye deger yollama baglantisi yenileniyor

        public bool Network_Durumu = false;
        /// <summary>
        /// Milliseconds between the two most recent passes of the sender loop.
        /// </summary>
        public double baglanti_Hizi = 0;
        private NetworkSinifi ns = new NetworkSinifi();
        /// <summary>
        /// Tick counter for Dispose_Timer_Tick. It drives the periodic GC.Collect and wraps at
        /// 10000.
        /// </summary>
        int Counter_10000 = 0;

        /// <summary>
        /// Holds the copy of Tools.MesajListesi taken while a message packet is built. It is
        /// emptied again before that method returns.
        /// </summary>
        private ArrayList Gonderilecek_Mesajlar = null;
        /// <summary>
        /// Sequence number written into every packet. Each build raises it by one until it passes
        /// 100000, then resets it: …, 100000, 100001, 0, 1, ….
        /// </summary>
        private int TagListXML_Countable = 0;
        /// <summary>
        /// Constructor 
        /// </summary>
        public HMI_TCP_IP_Baglanti()
        {
            // Both stamps start at construction, so the first forced full send comes one period
            // later.
            simdikiKontrolZamani = sonTumDegerGonderimZamani = DateTime.Now;
            // Reads the local address first, because the channel setup copies BrasaRo_IP_Adresi
            // into each listener's parameters.
            Network_Baglanti_Bilgileri_Al();

            // Only the cleanup timer starts here. Without the connect timer, the caller has to
            // call Baglan itself.
            timer_Genel.Interval = 350;

            timer_Genel.Enabled = true;
            timer_Genel.Elapsed += new System.Timers.ElapsedEventHandler(Dispose_Timer_Tick);

        }
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="HMI_ip_Adresi"></param>
        /// <param name="kanal_Baslangic_PORT"></param>
        public HMI_TCP_IP_Baglanti(string HMI_ip_Adresi, int kanal_Baslangic_PORT)
        {
            simdikiKontrolZamani = sonTumDegerGonderimZamani = DateTime.Now;
            Network_Baglanti_Bilgileri_Al();

            // Replaces the defaults before timer_Baglan fires. Baglan reads both values when it
            // builds the channel parameters.
            HMI_IP_Adres = HMI_ip_Adresi;
            Komut_Kanal_Port = kanal_Baslangic_PORT;

            timer_Genel.Interval = 350;

            timer_Genel.Enabled = true;
            timer_Genel.Elapsed += new System.Timers.ElapsedEventHandler(Dispose_Timer_Tick);

            // 500 ms lets the constructor return before Baglan runs on a timer thread.
            timer_Baglan.Interval = 500;

            timer_Baglan.Enabled = true;
            timer_Baglan.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Baglan_Tick);

        }
        private void Timer_Baglan_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {

            // System.Timers.Timer repeats by default, so it is disabled first. That way Baglan
            // runs only once and does not rebuild the channels every 500 ms.
            timer_Baglan.Enabled = false;
            Baglan();

        }

        /// <summary>
        /// Cleanup tick, every 350 ms. It removes stale queue entries and triggers a garbage
        /// collection on every 30th tick.
        /// </summary>
        private void Dispose_Timer_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            //Gonderilmis ya da gonderilemeyip suresi dolmus komutlari listeden temizliyor
            // The list is shared with the sender loop and the command channels: each holds its lock.
            try
            {
                lock (outgoingMessages)
                {
                    // An entry is locked once the HMI has acknowledged it (see the sender loop).
                    // It goes 2 s after that acknowledgement, as stamped in LastUsed.
                    List<ChannelSession> Remove_List = outgoingMessages.Where(w => w.IsLocked() && (DateTime.Now - w.LastUsed).TotalSeconds > 2.00).ToList<ChannelSession>();

                    foreach (ChannelSession item in Remove_List)
                    {
                        outgoingMessages.Remove(item);
                        try
                        {
                            // A failing Dispose is swallowed, so the rest of the list is still
                            // processed.
                            item.Dispose(); 
                        }
                        catch { }
                    }
                    // Entries never acknowledged are dropped 5 s after creation. An entry created
                    // at t = 0 that gets no reply is gone on the first tick after t = 5 s, so by
                    // about 5.35 s.
                    Remove_List = outgoingMessages.Where(w => !w.IsLocked() && (DateTime.Now - w.CreatedAt).TotalSeconds > 5.00).ToList<ChannelSession>();

                    foreach (ChannelSession item in Remove_List)
                    {
                        outgoingMessages.Remove(item);
                        try
                        {
                            item.Dispose(); 
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Every 30th tick at 350 ms is about every 10.5 s. The wrap at 10000 keeps the counter
            // small.
            Counter_10000++;
            if (Counter_10000 % 30 == 0) GC.Collect();
            if (Counter_10000 == 10000) Counter_10000 = 0;


        }

        /// <summary>
        /// Finalizer shutdown. It runs the same close sequence, including its two 250 ms sleeps, on
        /// the finalizer thread.
        /// </summary>
        ~HMI_TCP_IP_Baglanti()
        {
            Baglantilari_Kapat();
        }

        /// <summary>
        /// Tum haberlesme kanallarini baslatiyor
        /// </summary>
        public void Baglan()
        {
            Kanal_KomutAl_Baglan();
            Kanal_HMI_Yazilacak_VeriGonderdi_Baglan();
            Kanal_HMI_a_Veri_Gonderme_Baglan();
            Kanal_ServerPort_Baglan();
        }
        /// <summary>
        /// Connectleri kesiyor
        /// </summary>
        public void Baglantilari_Kapat()
        {
            // The loops poll the flag every 5 ms. The 250 ms wait gives them time to leave before
            // their sockets close under them.
            Baglantiyi_Kes = true;
            Thread.Sleep(250);
            // Each channel block closes client, stream and listener socket, then stops the
            // listener. Every step is guarded because a channel may never have been set up.
            if (bp_KomutAl_Genel != null)
            {
                if (bp_KomutAl_Genel.Client != null)
                {
                    bp_KomutAl_Genel.Client.Close();
                }
                if (bp_KomutAl_Genel.Stream != null) bp_KomutAl_Genel.Stream.Close();
                if (bp_KomutAl_Genel.myServer != null)
                {
                    bp_KomutAl_Genel.myServer.Server.Close();
                    bp_KomutAl_Genel.myServer.Stop();
                }
            }

            if (bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla != null)
            {
                if (bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Client != null)
                {
                    bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Client.Close();
                }
                if (bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Stream != null) bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Stream.Close();
                if (bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.myServer != null)
                {
                    bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.myServer.Server.Close();
                    bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.myServer.Stop();
                }
            }
            if (bp_HMI_a_Veri_Gonderme != null)
            {
                if (bp_HMI_a_Veri_Gonderme.Client != null)
                {
                    bp_HMI_a_Veri_Gonderme.Client.Close();
                }
                if (bp_HMI_a_Veri_Gonderme.Stream != null) bp_HMI_a_Veri_Gonderme.Stream.Close();
                if (bp_HMI_a_Veri_Gonderme.myServer != null)
                {
                    bp_HMI_a_Veri_Gonderme.myServer.Server.Close();
                    bp_HMI_a_Veri_Gonderme.myServer.Stop();
                }
            }

            if (bp_Genel_Ayar != null)
            {
                if (bp_Genel_Ayar.Client != null)
                {
                    bp_Genel_Ayar.Client.Close();
                }
                if (bp_Genel_Ayar.Stream != null) bp_Genel_Ayar.Stream.Close();
                if (bp_Genel_Ayar.myServer != null)
                {
                    bp_Genel_Ayar.myServer.Server.Close();
                    bp_Genel_Ayar.myServer.Stop();
                }
            }


            // The server ports for other applications are closed too, and the timers stop.
            foreach (Baglanti_Parametreleri bp_ in bp_Server_Port)
            {
                if (bp_.Client != null) bp_.Client.Close();
                if (bp_.Stream != null) bp_.Stream.Close();
                if (bp_.myServer != null) bp_.myServer.Stop();
            }
            // Stops cleanup and any pending connect tick, so Baglan cannot run again after
            // shutdown.
            timer_Genel.Enabled = false;
            timer_Baglan.Enabled = false;

            // Only the four named threads are aborted. The table-driven threads in
            // kanal_Server_Port are left to end through the flag and the closed sockets.
            if (kanal_KomutAl_Genel != null) kanal_KomutAl_Genel.Abort();
            if (kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla != null) kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Abort();
            if (kanal_HMI_a_Veri_Gonderme != null) kanal_HMI_a_Veri_Gonderme.Abort();
            if (kanal_Genel_Ayar != null) kanal_Genel_Ayar.Abort();
            Thread.Sleep(250);

            if (kanal_KomutAl_Genel != null) GC.SuppressFinalize(kanal_KomutAl_Genel);
            if (kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla != null) GC.SuppressFinalize(kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla);
            if (kanal_HMI_a_Veri_Gonderme != null) GC.SuppressFinalize(kanal_HMI_a_Veri_Gonderme);
            if (kanal_Genel_Ayar != null) GC.SuppressFinalize(kanal_Genel_Ayar);
        }

        /// <summary>
        /// Programin calistigi makinanin IP Adres bilgisini ve Network durumunu aliyor
        /// </summary>
        public void Network_Baglanti_Bilgileri_Al()
        {
            // Besides the address, NetworkSinifi reports the network state through the ref
            // argument into Network_Durumu.
            BrasaRo_IP_Adresi = ns.Local_IP_Adresim(ref Network_Durumu, NetworkInterfaceType.Unknown);
        }

        /// <summary>
        /// Builds one XML packet for the HMI from a template in the string table. Child 0 holds the
        /// packet kind, child 1 the sequence number, child 2 the payload. Returns null only in the
        /// changed-values mode when nothing changed. The callers queue the packet's OuterXml.
        /// </summary>
        public XmlNode Gonderilecek_Deger_Belirle(DegerYollama_Tipi dYT)
        {
            // The PLC interface is chosen by licence state: S71200 for full or free licences,
            // TCP_Only_Cominication for TCP-only.
            I_SolraRo_Com PLC_Comm = null;
            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
            {
                PLC_Comm = Tools.S71200;
            }
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
            {
                PLC_Comm = Tools.TCP_Only_Cominication;
            }


            // A fresh document per call, so each returned node belongs only to this packet.
            XmlDocument _Gonderilecek_Veri = new XmlDocument();
            XmlNode Response = null;

            string Tum_Degerleri_HMI_a_Yolla_Veri = StringTable.GetString363();
            string Tum_Degerleri_HMI_a_Yolla_PLC_Baglanti_Veri = StringTable.GetString364();
            string Tum_Degerleri_HMI_a_Yolla_Tekrar_Tag = StringTable.GetString365();
            string Tum_Degerleri_HMI_a_Yolla_Mesaj_Yolla = StringTable.GetString366();

            // Full mode. Every tag goes into the payload, and the buffer is rebuilt as the
            // baseline for later change detection.
            if (dYT == DegerYollama_Tipi.Tum_TagList_Degerlerini_Yolla)
            {
                _Gonderilecek_Veri.RemoveAll();
                _Gonderilecek_Veri.LoadXml(Tum_Degerleri_HMI_a_Yolla_Veri);
                Response = _Gonderilecek_Veri.DocumentElement;
                Response.ChildNodes[0].InnerText = StringTable.GetString367();
                if (TagListXML_Countable > 100000) TagListXML_Countable = 0;
                else
                    TagListXML_Countable++;

                Response.ChildNodes[1].InnerText = TagListXML_Countable.ToString();
                // The buffer is cleared first, so after the loop it holds exactly one clone per
                // sent tag, in the same order as the live list.
                PLC_Comm.Get_TagList_Tampon().Clear();
                foreach (PLCTag Degerler in PLC_Comm.Get_PLCTagList())
                {
                    XmlNode Node1 = _Gonderilecek_Veri.CreateElement(StringTable.GetString368());
                    XmlNode Node2 = _Gonderilecek_Veri.CreateElement(StringTable.GetString369());
                    XmlNode Node3 = _Gonderilecek_Veri.CreateElement(StringTable.GetString370());
                    XmlNode Node4 = _Gonderilecek_Veri.CreateElement(StringTable.GetString371());
                    Node2.InnerText = Degerler.tagID.ToString();
                    Node3.InnerText = Degerler.tagAdresi;
                    Node4.InnerText = Degerler.tag_Degeri.ToString();
                    Node1.AppendChild(Node2);
                    Node1.AppendChild(Node3);
                    Node1.AppendChild(Node4);
                    Response.ChildNodes[2].AppendChild(Node1);
                    // A clone, so later updates to the live tag do not move the baseline.
                    PLC_Comm.Get_TagList_Tampon().Add((PLCTag)Degerler.Clone());

                }
            }
            else if (dYT == DegerYollama_Tipi.Sadece_Degisen_TagListi_Yolla)
            {
                _Gonderilecek_Veri.RemoveAll();
                _Gonderilecek_Veri.LoadXml(Tum_Degerleri_HMI_a_Yolla_Veri);
                Response = _Gonderilecek_Veri.DocumentElement;
                Response.ChildNodes[0].InnerText = StringTable.GetString367();
                if (TagListXML_Countable > 100000) TagListXML_Countable = 0;
                else
                    TagListXML_Countable++;

                Response.ChildNodes[1].InnerText = TagListXML_Countable.ToString();

                bool degisiklik_var = false;
                // When the list size changed, the buffer is rebuilt from current values. The loop
                // then finds no difference for non-null values. For example, growing from 10 to 12
                // tags in one step yields null from this call.
                if (PLC_Comm.Get_PLCTagList().Count != PLC_Comm.Get_TagList_Tampon().Count)
                {
                    PLC_Comm.Get_TagList_Tampon().Clear();
                    for (int i = 0; i < PLC_Comm.Get_PLCTagList().Count; i++)
                    {
                        PLC_Comm.Get_TagList_Tampon().Add((PLCTag)PLC_Comm.Get_PLCTagList()[i].Clone());

                    }

                }
                for (int i = 0; i < PLC_Comm.Get_PLCTagList().Count; i++)
                {
                    // A value that was null before and has one now counts as changed.
                    if (PLC_Comm.Get_PLCTagList()[i].tag_Degeri == null) continue;
                    // Values are compared as trimmed strings, so "12.5" and "12.5 " count as
                    // equal, while 1 and 1.0 may not.
                    if (PLC_Comm.Get_TagList_Tampon()[i].tag_Degeri != null && PLC_Comm.Get_PLCTagList()[i].tag_Degeri.ToString().Trim() == PLC_Comm.Get_TagList_Tampon()[i].tag_Degeri.ToString().Trim()) continue;
                    degisiklik_var = true;
                    PLCTag Degerler = PLC_Comm.Get_PLCTagList()[i];
                    XmlNode Node1 = _Gonderilecek_Veri.CreateElement(StringTable.GetString368());
                    XmlNode Node2 = _Gonderilecek_Veri.CreateElement(StringTable.GetString369());
                    XmlNode Node3 = _Gonderilecek_Veri.CreateElement(StringTable.GetString370());
                    XmlNode Node4 = _Gonderilecek_Veri.CreateElement(StringTable.GetString371());
                    Node2.InnerText = Degerler.tagID.ToString();
                    Node3.InnerText = Degerler.tagAdresi;
                    Node4.InnerText = Degerler.tag_Degeri.ToString();
                    Node1.AppendChild(Node2);
                    Node1.AppendChild(Node3);
                    Node1.AppendChild(Node4);
                    Response.ChildNodes[2].AppendChild(Node1);

                    // Only the value is copied back, so the baseline tracks what was last packed
                    // for the HMI.
                    PLC_Comm.Get_TagList_Tampon()[i].tag_Degeri = Degerler.tag_Degeri;

                }
                // Null tells the sender loop there is nothing to queue on this pass.
                if (degisiklik_var == false) return null;
            }
            else if (dYT == DegerYollama_Tipi.PLC_BaglantiDurumunu_Yolla)
            {
                _Gonderilecek_Veri.RemoveAll();
                _Gonderilecek_Veri.LoadXml(Tum_Degerleri_HMI_a_Yolla_PLC_Baglanti_Veri);
                Response = _Gonderilecek_Veri.DocumentElement;
                Response.ChildNodes[0].InnerText = StringTable.GetString372();
                if (TagListXML_Countable > 100000) TagListXML_Countable = 0;
                else
                    TagListXML_Countable++;

                Response.ChildNodes[1].InnerText = TagListXML_Countable.ToString();

                if (Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Online_Calisma)
                {
                    if (PLC_Comm.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu)
                        Response.ChildNodes[2].InnerText = true.ToString();
                    else
                        Response.ChildNodes[2].InnerText = false.ToString();

                }
                else
                    Response.ChildNodes[2].InnerText = true.ToString();
            }
            else if (dYT == DegerYollama_Tipi.Tekrar_TagList_iste)
            {
                _Gonderilecek_Veri.RemoveAll();
                _Gonderilecek_Veri.LoadXml(Tum_Degerleri_HMI_a_Yolla_Tekrar_Tag);
                Response = _Gonderilecek_Veri.DocumentElement;
                Response.ChildNodes[0].InnerText = StringTable.GetString373();
                if (TagListXML_Countable > 100000) TagListXML_Countable = 0;
                else
                    TagListXML_Countable++;

                Response.ChildNodes[1].InnerText = TagListXML_Countable.ToString();

                Response.ChildNodes[2].InnerText = true.ToString();

            }
            else if (dYT == DegerYollama_Tipi.Mesaj_Yolla)
            {
                _Gonderilecek_Veri.RemoveAll();
                _Gonderilecek_Veri.LoadXml(Tum_Degerleri_HMI_a_Yolla_Mesaj_Yolla);
                Response = _Gonderilecek_Veri.DocumentElement;
                Response.ChildNodes[0].InnerText = StringTable.GetString374();
                if (TagListXML_Countable > 100000) TagListXML_Countable = 0;
                else
                    TagListXML_Countable++;

                Response.ChildNodes[1].InnerText = TagListXML_Countable.ToString();
                // Copy then clear, so Tools.MesajListesi is empty again for messages that arrive
                // after this packet.
                Gonderilecek_Mesajlar = (ArrayList)Tools.MesajListesi.Clone();
                Tools.MesajListesi.Clear();

                Response.ChildNodes[2].InnerText = StringTable.GetString63();
                for (int i = 0; i < Gonderilecek_Mesajlar.Count; i++)
                {
                    Response.ChildNodes[2].InnerText = Response.ChildNodes[2].InnerText + Gonderilecek_Mesajlar[i].ToString() + StringTable.GetString375();
                }
                Gonderilecek_Mesajlar.Clear();
            }
            return Response;
        }

        /// <summary>
        /// Verilen port uzerinde dinleyip gelen komutlari calistiriyor ve cevabi geri yolluyor
        /// </summary>
        private async void Kanal_ServerPort_(Baglanti_Parametreleri _bp)
        {
            // Serves one port: bind, accept one client, read and answer commands until it
            // disconnects, then accept the next. Any exception stops the listener, refreshes the
            // local address and starts over.
            _bp.myServer = null;
            // One 400000-byte buffer is reused for every read. Its size matches the socket buffer
            // sizes set on accept.
            byte[] buffer_ = new byte[400000];
            Array.Clear(buffer_, 0, 400000);
            // Komut_Calistir fills this through its ref argument. The other-application replies
            // append it.
            string Cevap = StringTable.GetString63();
            // Counts reads that returned 0 bytes since the last non-empty read. Two in a row end
            // the session.
            int Gelen_byte_0_Sayac = 0;
            int Gelen_byte = 0;

            while (true)
            {
                await Task.Delay(5);
                if (Baglantiyi_Kes == true) break;
                // Waits until a real local address is known, because the listener binds to that
                // address.
                if (BrasaRo_IP_Adresi.Trim() == StringTable.GetString68()) continue;

                #region Baglantilar
                {
                    try
                    {
                        _bp.myServer = null; 
                        _bp.Client = new TcpClient();

                        // Binds only to the program's own address and this channel's port, not to
                        // all interfaces.
                        _bp.myServer = new TcpListener(IPAddress.Parse(_bp.ip_Adres), _bp.Port);
                        _bp.myServer.Start();
                        string BUFFER = StringTable.GetString63();
                        while (true)
                        {

                            await Task.Delay(5);
                            if (Baglantiyi_Kes == true) break;

                            // Blocks until a client connects. One client is served at a time, and
                            // the next accept waits until the inner loop ends.
                            _bp.Client = _bp.myServer.AcceptTcpClient();
                            _bp.Client.SendBufferSize = 400000;
                            _bp.Client.ReceiveBufferSize = 400000;

                            // The remote endpoint text is cut at the first GetString504 separator.
                            // The part before it is stored as the HMI address here and in
                            // Tools.hmiIpAdresi.
                            string HMI_IP_Address = _bp.Client.Client.RemoteEndPoint.ToString();
                            if (HMI_IP_Address.IndexOf(StringTable.GetString504()) != -1)
                            {

                                HMI_IP_Address = HMI_IP_Address.Substring(0, HMI_IP_Address.IndexOf(StringTable.GetString504()));
                                Tools.hmiIpAdresi = HMI_IP_Adres = HMI_IP_Address;
                            }



                            _bp.Stream = _bp.Client.GetStream();
                            // A read that waits past 2 s throws. The inner catch swallows it and
                            // the loop reads again.
                            _bp.Stream.ReadTimeout = 2000;
                            _bp.Stream.WriteTimeout = 2000;
                            Gelen_byte_0_Sayac = 0;
                            while (true)
                            {
                                await Task.Delay(5);
                                if (!_bp.Client.Connected) break;
                                try
                                {

                                    if (Baglantiyi_Kes == true) break;
                                    // The buffer is zeroed before each read, because the scan
                                    // below stops at the first zero byte.
                                    Array.Clear(buffer_, 0, 400000);

                                    for (int i = 0; i < buffer_.Length; i++)
                                    {
                                        if (buffer_[i] != 0)
                                            buffer_[i] = 0x00;
                                        else
                                            break;
                                    }

                                    // A return of 0 means the peer closed its side. A positive
                                    // count resets the empty-read counter.
                                    Gelen_byte = _bp.Stream.Read(buffer_, 0, buffer_.Length);

                                    if (Gelen_byte != 0) Gelen_byte_0_Sayac = 0;

                                    if (!_bp.Client.Connected) break;
                                    // Two empty reads in a row close the client and return to
                                    // accept. For example, reads of 0 and then 0 bytes close it,
                                    // but 0, 12, 0 does not.
                                    if (_bp.Client.Connected && Gelen_byte == 0)
                                    {

                                        Gelen_byte_0_Sayac++;

                                        if (Gelen_byte_0_Sayac == 2)
                                        {

                                            try
                                            {
                                                Gelen_byte_0_Sayac = 0;
                                                _bp.Client.Close();
                                            }
                                            catch { }
                                            break;
                                        }

                                    }

                                    if (Gelen_byte == 0) continue;

                                    BUFFER = StringTable.GetString63();

                                    // Only bytes up to the first zero are decoded, one byte at a
                                    // time, with the system default encoding.
                                    for (int i = 0; i < buffer_.Length; i++)
                                    {
                                        if (buffer_[i] != 0)
                                            BUFFER = BUFFER + Encoding.Default.GetString(buffer_, i, 1);
                                        else
                                            break;
                                    }

                                    BUFFER = BUFFER.Trim();
                                    // Anything before the first GetString378 marker is dropped, so
                                    // the command always starts at that marker.
                                    if (BUFFER.IndexOf(StringTable.GetString378()) != -1) BUFFER = BUFFER.Remove(0, BUFFER.IndexOf(StringTable.GetString378()));

                                    // On the HMI and general channels, the command runs and the
                                    // fixed GetString379 reply is always sent, whatever the
                                    // result. The sender loop treats that same text as its
                                    // acknowledgement.
                                    if (_bp.Baglanti_ID != (int)Kanal_Adi.Diger_Uygulamalardan_Komut_Al)
                                    {
                                        KomutAdi gelenKomut = KomutAdi._None;
                                        bool komutCalistirildi = Tools.komut.Komut_Calistir(BUFFER, ref gelenKomut, ref Cevap);

                                        string Tekrar_Gonderilecek = StringTable.GetString379();

                                        byte[] Gonderilecek = Encoding.Default.GetBytes(Tekrar_Gonderilecek);
                                        _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                                    }
                                    // On channels for other applications, the reply depends on the
                                    // command kind and result. Any other command kind gets no
                                    // reply at all.
                                    if (_bp.Baglanti_ID == (int)Kanal_Adi.Diger_Uygulamalardan_Komut_Al) //Diger Uygulamalardan gelen komutlar
                                    {
                                        KomutAdi gelenKomut = KomutAdi._None;
                                        bool komutCalistirildi = Tools.komut.Komut_Calistir(BUFFER, ref gelenKomut, ref Cevap);
                                        // Tag value requests are answered with a success or
                                        // failure prefix, the port, the GetString375 separator and
                                        // the text the command produced.
                                        if (gelenKomut == KomutAdi._Diger_Uygulamalar_Tag_Deger_istedi)
                                        {
                                            if (komutCalistirildi)
                                            {
                                                string Tekrar_Gonderilecek = StringTable.GetString505() + _bp.Port.ToString() + StringTable.GetString375() + Cevap;

                                                byte[] Gonderilecek = Encoding.Default.GetBytes(Tekrar_Gonderilecek);
                                                _bp.Stream.Flush();
                                                _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                                            }
                                            if (komutCalistirildi == false)
                                            {
                                                string Tekrar_Gonderilecek = StringTable.GetString506() + _bp.Port.ToString() + StringTable.GetString375() + Cevap;

                                                byte[] Gonderilecek = Encoding.Default.GetBytes(Tekrar_Gonderilecek);
                                                _bp.Stream.Flush();
                                                _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                                            }

                                        }
                                        // Tag value writes are answered with the success prefix
                                        // and port, or with the fixed GetString507 text on
                                        // failure.
                                        if (gelenKomut == KomutAdi._Diger_Uygulamalar_Tag_Deger_Gonderdi)
                                        {
                                            if (komutCalistirildi)
                                            {
                                                string Tekrar_Gonderilecek = StringTable.GetString505() + _bp.Port.ToString();

                                                byte[] Gonderilecek = Encoding.Default.GetBytes(Tekrar_Gonderilecek);
                                                _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                                            }
                                            if (komutCalistirildi == false)
                                            {
                                                string Tekrar_Gonderilecek = StringTable.GetString507();

                                                byte[] Gonderilecek = Encoding.Default.GetBytes(Tekrar_Gonderilecek);
                                                _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                                            }

                                        }
                                    }

                                }
                                catch (Exception)
                                {
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The listener is stopped so that the next pass can bind the port again.
                        if (_bp.myServer != null) _bp.myServer.Stop();
                        // Refreshes the local address, so the next pass binds to the current one.
                        Network_Baglanti_Bilgileri_Al();
                    }
                }
                #endregion

            }

        }

        /// <summary>
        /// Tag degerlerini, tekrar tag listesi istegini ve mesajlari HMI ye yollar
        /// </summary>
        private async void Kanal_HMI_a_Veri_Gonderme_(Baglanti_Parametreleri _bp)
        {
            // Connects out to the HMI and sends queued packets one at a time. Each packet needs
            // the GetString379 reply before it is marked done. It reconnects on error, on loss of
            // connection or when asked.
            XmlNode Son_Gonderilen_Node = null;
            while (true)
            {
                await Task.Delay(5);
                if (Baglantiyi_Kes == true) break;
                if (BrasaRo_IP_Adresi.Trim() == StringTable.GetString68()) continue;
                // Time since the previous pass in milliseconds, published through baglanti_Hizi.
                // It is measured in both loops, so it covers reconnect passes as well as send
                // passes.
                _bp.simdikiZaman = DateTime.Now;
                TimeSpan ts = _bp.simdikiZaman - _bp.oncekiZaman;
                _bp.baglanti_Hizi = ts.TotalMilliseconds;
                _bp.oncekiZaman = _bp.simdikiZaman;
                this.baglanti_Hizi = _bp.baglanti_Hizi;


                #region Baglantilar
                {

                    try
                    {
                        // Any earlier client is closed before a new one is made, so each attempt
                        // starts from a fresh socket.
                        if (_bp.Client != null) _bp.Client.Close();

                        _bp.Client = new TcpClient();
                        _bp.Client.SendBufferSize = 400000;
                        _bp.Client.ReceiveBufferSize = 400000;


                        // Connects to the HMI address on Komut_Kanal_Port + 2. A refused or failed
                        // connect throws to the outer catch, which refreshes the address and
                        // retries on the next pass.
                        _bp.Client.Connect(IPAddress.Parse(_bp.ip_Adres), _bp.Port);

                        _bp.Stream = _bp.Client.GetStream();
                        _bp.Stream.ReadTimeout = 4000;
                        _bp.Stream.WriteTimeout = 4000;
                        // Every new connection starts with a full tag send, so the HMI gets the
                        // complete state.
                        Tools.Tum_Degerleri_HMI_a_Yolla = true;

                        while (true)
                        {
                            await Task.Delay(5);
                            if (Baglantiyi_Kes == true) break;

                            _bp.simdikiZaman = DateTime.Now;
                            ts = _bp.simdikiZaman - _bp.oncekiZaman;
                            _bp.baglanti_Hizi = ts.TotalMilliseconds;
                            _bp.oncekiZaman = _bp.simdikiZaman;
                            this.baglanti_Hizi = _bp.baglanti_Hizi;

                            // Set by other code to force a reconnect. It is reset here, so one
                            // request causes one reconnect.
                            if (HMI_a_Deger_Yollama_Baglantisini_Yenile)
                            {
                                HMI_a_Deger_Yollama_Baglantisini_Yenile = false;
                                if (_bp.Client != null) _bp.Client.Close();
                                break;

                            }

                            // A lost connection also asks for a full send, which goes out after
                            // the reconnect.
                            if (!_bp.Client.Connected)
                            {
                                Tools.Tum_Degerleri_HMI_a_Yolla = true;
                                break;
                            }


                            // Only the HMI data channel produces packets. The queue is still read
                            // below for any channel id.
                            if (_bp.Baglanti_ID == (int)Kanal_Adi.HMI_a_Veri_Gonderme)
                            {
                                simdikiKontrolZamani = DateTime.Now;
                                // For example, with a 20 s period, a last full send at t = 0 and a
                                // check at t = 20.5 s, 20.5 > 20 sets the full-send flag and moves
                                // the stamp to 20.5 s.
                                if ((simdikiKontrolZamani - sonTumDegerGonderimZamani).TotalSeconds > Tum_Degerlerin_HMI_a_Yollanma_Periyodu)
                                {
                                    Tools.Tum_Degerleri_HMI_a_Yolla = true;
                                    sonTumDegerGonderimZamani = simdikiKontrolZamani;
                                }

                                I_SolraRo_Com PLC_comm = null;
                                if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
                                {
                                    PLC_comm = Tools.S71200;
                                }
                                if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
                                {
                                    PLC_comm = Tools.TCP_Only_Cominication;
                                }


                                // Without a PLC interface for the current licence, the pass ends
                                // here and the queue is not read.
                                if (PLC_comm == null) continue;

                                // Tag packets are queued only while the PLC is connected or the
                                // program runs offline.
                                if (PLC_comm.Baglanti_Durumu == BaglantiDurumu.Baglanti_Kuruldu || Tools.prg_CalismaTipi == Prg_Calisma_Tipi.Offline_Calisma)
                                {
                                    // Changed values are queued only while no full send is
                                    // pending. The full-send flag is cleared only when an
                                    // acknowledgement arrives, further down.
                                    if (Tools.Tum_Degerleri_HMI_a_Yolla == false)
                                    {
                                        string Degerleri_Gonder = StringTable.GetString63();
                                        Son_Gonderilen_Node = Gonderilecek_Deger_Belirle(DegerYollama_Tipi.Sadece_Degisen_TagListi_Yolla);

                                        if (Son_Gonderilen_Node != null)
                                        {
                                            Degerleri_Gonder = Son_Gonderilen_Node.OuterXml;
                                            ChannelSession _Comm_PROD = new ChannelSession();
                                            _Comm_PROD.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                                            _Comm_PROD.Name = Degerleri_Gonder;
                                            _Comm_PROD.IsOpen(true);
                                            lock (outgoingMessages) outgoingMessages.Add(_Comm_PROD);
                                        }
                                        
                                    }

                                    if (Tools.Tum_Degerleri_HMI_a_Yolla == true)
                                    {
                                        string Degerleri_Gonder = Gonderilecek_Deger_Belirle(DegerYollama_Tipi.Tum_TagList_Degerlerini_Yolla).OuterXml;
                                        ChannelSession _Comm_PROD = new ChannelSession();
                                        _Comm_PROD.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                                        _Comm_PROD.Name = Degerleri_Gonder;
                                        _Comm_PROD.IsOpen(true);
                                        lock (outgoingMessages) outgoingMessages.Add(_Comm_PROD);
                                    }
                                }

                                // A re-request flag is consumed at once, so each request queues
                                // one packet.
                                if (Tools.TagListi_Tekrar_iste == true)
                                {
                                    Tools.TagListi_Tekrar_iste = false;
                                    string Degerleri_Gonder = Gonderilecek_Deger_Belirle(DegerYollama_Tipi.Tekrar_TagList_iste).OuterXml;
                                    ChannelSession _Comm_PROD = new ChannelSession();
                                    _Comm_PROD.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                                    _Comm_PROD.Name = Degerleri_Gonder;
                                    _Comm_PROD.IsOpen(true);
                                    lock (outgoingMessages) outgoingMessages.Add(_Comm_PROD);
                                }

                                // Pending messages go out as one packet.
                                // Gonderilecek_Deger_Belirle empties the global list.
                                if (Tools.MesajListesi != null)
                                    if (Tools.MesajListesi.Count != 0)
                                    {
                                        string Degerleri_Gonder = Gonderilecek_Deger_Belirle(DegerYollama_Tipi.Mesaj_Yolla).OuterXml;
                                        ChannelSession _Comm_PROD = new ChannelSession();
                                        _Comm_PROD.ChannelName = Kanal_Adi.HMI_a_Veri_Gonderme;
                                        _Comm_PROD.Name = Degerleri_Gonder;
                                        _Comm_PROD.IsOpen(true);
                                        lock (outgoingMessages) outgoingMessages.Add(_Comm_PROD);
                                    }
                            }


                            ChannelSession _Comm;
                            // Takes the first open, unacknowledged entry for this channel. The
                            // lock is held only for the lookup, so the entry is handled after the
                            // cleanup timer may have removed it from the list.
                            lock (outgoingMessages) _Comm = outgoingMessages.Where(w => (int)w.ChannelName == _bp.Baglanti_ID && w.IsOpen() && !w.IsLocked()).FirstOrDefault();
                            if (_Comm == null) continue;

                            if (!_Comm.IsOpen()) continue;

                            if (!_Comm.IsReady()) { _Comm.IsOpen(false); }

                            _Comm.IsLocked(false); _Comm.IsActive(false);
                            byte[] Gonderilecek;
                            // Packets whose first five characters match GetString376 are sent as
                            // they are. All others get the GetString377 prefix first.
                            if (_Comm.Name.Substring(0, 5) == StringTable.GetString376()) Gonderilecek = System.Text.Encoding.Default.GetBytes(_Comm.Name);
                            else
                                Gonderilecek = System.Text.Encoding.Default.GetBytes(StringTable.GetString377() + _Comm.Name);

                            try
                            {
                                // A failed write marks the entry active and leaves it queued. It
                                // is tried again on a later pass, or dropped by the cleanup timer
                                // 5 s after creation.
                                _bp.Stream.Write(Gonderilecek, 0, Gonderilecek.Length);
                            }
                            catch (Exception)
                            {
                                _Comm.IsActive(true);
                                continue;
                            }

                            // Replies are read into a 255-byte buffer, and only one read is made
                            // per packet.
                            byte[] buffer_ = new byte[255];

                            try
                            {
                                _bp.Stream.Read(buffer_, 0, buffer_.Length);

                                string cevap = StringTable.GetString63();
                                // Unlike the listener, all non-zero bytes are kept, not just those
                                // before the first zero.
                                for (int i = 0; i < buffer_.Length; i++)
                                {
                                    if (buffer_[i] != 0)
                                        cevap = cevap + Encoding.Default.GetString(buffer_, i, 1);
                                }

                                cevap = cevap.Trim();
                                if (cevap.IndexOf(StringTable.GetString378()) != -1) cevap = cevap.Remove(0, cevap.IndexOf(StringTable.GetString378()));
                                // Only the GetString379 reply counts as an acknowledgement. The
                                // entry is locked, emptied and stamped, so the cleanup timer
                                // removes it about 2 s later, and a pending full send is cleared.
                                if (cevap.Trim() == StringTable.GetString379())
                                {
                                    _Comm.IsLocked(true);
                                    _Comm.IsOpen(false);
                                    _Comm.IsReady(false);
                                    _Comm.IsActive(false);
                                    _Comm.Name = StringTable.GetString63();
                                    _Comm.LastUsed = DateTime.Now;
                                    Tools.Tum_Degerleri_HMI_a_Yolla = false;
                                }
                            }
                            catch (Exception)
                            {
                                // A read error or the 4 s timeout leaves the entry unlocked and
                                // open, so the lookup above picks it again on the next pass.
                                continue;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any connect or stream failure ends the connection loop. The address is
                        // refreshed and the outer loop reconnects.
                        Network_Baglanti_Bilgileri_Al();
                    }

                }
                #endregion
            }
        }


        /// <summary>
        /// Sets up the general command listener on Komut_Kanal_Port at the local address, then
        /// starts its thread.
        /// </summary>
        public void Kanal_KomutAl_Baglan()
        {

            #region  internetten komut al
            {
                bp_KomutAl_Genel = new Baglanti_Parametreleri();
                bp_KomutAl_Genel.Name = StringTable.GetString380();
                bp_KomutAl_Genel.Port = Komut_Kanal_Port;
                bp_KomutAl_Genel.Baglanti_ID = (int)Kanal_Adi.KomutAl_Genel;
                bp_KomutAl_Genel.ip_Adres = BrasaRo_IP_Adresi;
                kanal_KomutAl_Genel = new Thread(this.Kanal_KomutAl_);
                try
                {
                    // Set before Start: on Mono, setting it on a thread that has already ended aborts the process.
                    kanal_KomutAl_Genel.Priority = System.Threading.ThreadPriority.Normal;
                    kanal_KomutAl_Genel.Start();
                }
                catch
                {
                    // If Start fails, the unstarted thread is aborted and the channel stays down
                    // until Baglan runs again.
                    kanal_KomutAl_Genel.Abort();
                }
            }
            #endregion
        }

        /// <summary>
        /// Sets up the HMI command listener on Komut_Kanal_Port + 1 at the local address.
        /// </summary>
        public void Kanal_HMI_Yazilacak_VeriGonderdi_Baglan()
        {

            #region  HMI den gelen komutlari al
            {
                bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla = new Baglanti_Parametreleri();
                bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Name = StringTable.GetString381();
                bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Port = Komut_Kanal_Port + 1;
                bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Baglanti_ID = (int)Kanal_Adi.HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla;
                bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.ip_Adres = BrasaRo_IP_Adresi;
                kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla = new Thread(this.Kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla_);
                try
                {
                    // Set before Start: on Mono, setting it on a thread that has already ended aborts the process.
                    kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Priority = System.Threading.ThreadPriority.Normal;
                    kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Start();
                }
                catch
                {
                    kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla.Abort();
                }
            }
            #endregion
        }

        /// <summary>
        /// Sets up the sender on Komut_Kanal_Port + 2. It uses the HMI address because this channel
        /// connects out instead of listening.
        /// </summary>
        public void Kanal_HMI_a_Veri_Gonderme_Baglan()
        {

            #region  HMI ye veri gonder
            {
                bp_HMI_a_Veri_Gonderme = new Baglanti_Parametreleri();
                bp_HMI_a_Veri_Gonderme.Name = StringTable.GetString382();
                bp_HMI_a_Veri_Gonderme.Port = Komut_Kanal_Port + 2;
                bp_HMI_a_Veri_Gonderme.Baglanti_ID = (int)Kanal_Adi.HMI_a_Veri_Gonderme;
                bp_HMI_a_Veri_Gonderme.ip_Adres = HMI_IP_Adres;
                kanal_HMI_a_Veri_Gonderme = new Thread(this.Kanal_HMI_a_Veri_Gonderme_Baslat);
                try
                {
                    // Set before Start: on Mono, setting it on a thread that has already ended aborts the process.
                    kanal_HMI_a_Veri_Gonderme.Priority = System.Threading.ThreadPriority.Normal;
                    kanal_HMI_a_Veri_Gonderme.Start();
                }
                catch
                {
                    kanal_HMI_a_Veri_Gonderme.Abort();
                }
            }
            #endregion
        }

        /// <summary>
        /// Starts one listener for each enabled row of the form's server-port table. A null table
        /// starts none.
        /// </summary>
        public void Kanal_ServerPort_Baglan()
        {

            #region Server_Port

            {
                if (Tools.AnaForm.dt_ServerPort_Veri == null) return;
                foreach (DataRow drw in Tools.AnaForm.dt_ServerPort_Veri.Rows)
                {
                    // Rows whose enable column is false are skipped. A value that is not a boolean
                    // makes Convert throw out of this method and out of Baglan.
                    if (Convert.ToBoolean(drw[StringTable.GetString103()].ToString()) == false) continue;
                    Baglanti_Parametreleri bp_ = new Baglanti_Parametreleri();
                    bp_.Name = StringTable.GetString383() + drw[StringTable.GetString106()].ToString();
                    // The port comes from the table row. The name is built from the same column.
                    bp_.Port = Convert.ToInt32(drw[StringTable.GetString106()].ToString());
                    bp_.Baglanti_ID = (int)Kanal_Adi.Diger_Uygulamalardan_Komut_Al;
                    bp_.ip_Adres = BrasaRo_IP_Adresi;
                    bp_Server_Port.Add(bp_);
                    // bp_ is declared inside the loop, so each lambda captures its own parameters
                    // and not the last row's.
                    Thread th = new Thread(() => Kanal_ServerPort_(bp_));
                    kanal_Server_Port.Add(th);
                    try
                    {
                        // Set before Start: on Mono, setting it on a thread that has already ended aborts the process.
                        th.Priority = System.Threading.ThreadPriority.Normal;
                        th.Start();
                    }
                    catch
                    {
                        th.Abort();
                    }

                }
            }
            #endregion
        }

        /// <summary>
        /// Sets up the settings listener. Its port is the numeric value of Kanal_Adi.Genel_Ayar. It
        /// uses the other-application reply protocol because of its Baglanti_ID.
        /// </summary>
        public void Kanal_GenelAyar_Baglan()
        {

            #region  Genel ayar portu

            {
                bp_Genel_Ayar = new Baglanti_Parametreleri();
                bp_Genel_Ayar.Name = StringTable.GetString384();
                bp_Genel_Ayar.Port = (int)Kanal_Adi.Genel_Ayar;
                bp_Genel_Ayar.Baglanti_ID = (int)Kanal_Adi.Diger_Uygulamalardan_Komut_Al;
                bp_Genel_Ayar.ip_Adres = BrasaRo_IP_Adresi;
                kanal_Genel_Ayar = new Thread(this.Kanal_GenelAyar_);
                try
                {

                    // Set before Start: on Mono, setting it on a thread that has already ended aborts the process.

                    kanal_Genel_Ayar.Priority = System.Threading.ThreadPriority.Normal;

                    kanal_Genel_Ayar.Start();
                }
                catch
                {
                    kanal_Genel_Ayar.Abort();
                }
            }
            #endregion
        }

        /// <summary>
        /// Thread entry for the general listener. Kanal_ServerPort_ is async void, so this call
        /// returns at its first await. The loop then goes on in thread-pool continuations after
        /// this thread ends.
        /// </summary>
        private void Kanal_KomutAl_()
        {
            Kanal_ServerPort_(bp_KomutAl_Genel);
        }

        /// <summary>
        /// Thread entry for the HMI command listener. It is the same shared listener loop with that
        /// channel's parameters.
        /// </summary>
        private void Kanal_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla_()
        {
            Kanal_ServerPort_(bp_HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla);
        }

        /// <summary>
        /// Thread entry for the sender. Like the listeners, the async loop returns here at its
        /// first await and continues on the thread pool.
        /// </summary>
        private void Kanal_HMI_a_Veri_Gonderme_Baslat()
        {
            Kanal_HMI_a_Veri_Gonderme_(bp_HMI_a_Veri_Gonderme);
        }

        /// <summary>
        /// Proje ayri calismasi gerektiginde konfigrasyon acilmadan farkli program icinden bazi ozellikleri uzaktan degistirmek icin kullaniliyor
        /// </summary>
        private void Kanal_GenelAyar_()
        {
            // Thread entry for the settings listener, using the shared listener loop with
            // bp_Genel_Ayar.
            Kanal_ServerPort_(bp_Genel_Ayar);
        }

    }
}
