/*
 * Provides network helpers for a Windows Forms caller, chiefly a scan of the 255 addresses that
 * share the gateway's first three octets. IpTarama validates the gateway, resets the shared
 * ipTaramaSirasi and ipTaramaDurdur, and starts a worker thread that pings each address in turn.
 * For each address the worker raises IpBulundu on a reply and IpKontrolEdildi always, then reads
 * ipTaramaDurdur so the caller can stop it. The other methods stand alone: lookups, ping, a
 * directory listing, IPv4 validation, a page download and local address queries that share one
 * adapter filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.DirectoryServices;
using System.Management;
using System.Net.Sockets;

namespace SolraRo
{
    /// <summary>
    /// Carries either a found address (first constructor) or scan progress (second constructor);
    /// properties the chosen constructor does not set stay null or 0.
    /// </summary>
    public class NetworkSinifiEventsArgs : EventArgs
    {
        public string bulunanIpAdresi { get; set; }
        public int ipTaramaSirasi { get; set; }
        public string kontrolEdilenIpAdresi { get; set; }
        

        public NetworkSinifiEventsArgs(string bIA)
        {
            bulunanIpAdresi = bIA;
        }

        public NetworkSinifiEventsArgs(int iTS,string kEIA)
        {
            ipTaramaSirasi = iTS;
            kontrolEdilenIpAdresi = kEIA;
        }
    }

    public class NetworkSinifi
    {
        public NetworkSinifi()
        {
            
        }

        /// <summary>
        /// Both events are raised on the scan thread, not the UI thread: IpBulundu only for
        /// addresses that answered a ping, and IpKontrolEdildi for every address tried, after any
        /// IpBulundu for that address.
        /// </summary>
        public event IpBulunduOlayi IpBulundu;
        public event IpKontrolOlayi IpKontrolEdildi;

        /// <summary>
        /// ipTaramaSirasi holds the last index checked, from 0 to 254. Setting ipTaramaDurdur to
        /// true from outside stops the scan once the current address is done.
        /// </summary>
        public System.Int32 ipTaramaSirasi { get; set; }
        public System.Boolean ipTaramaDurdur { get; set; }

        /// <summary>
        /// Returns as soon as the worker thread starts; an address that fails
        /// IPv4GecerlilikKontrolu shows a message and starts nothing.
        /// </summary>
        public void IpTarama(string agGecidi) 
        {
            if (!IPv4GecerlilikKontrolu(agGecidi))
            {
                MessageBox.Show(Localization.StringTable.GetString407());
                return;
            }
            Control.CheckForIllegalCrossThreadCalls = false;
            // Both values are reset before the thread starts, so a stop left over from an earlier
            // scan does not end the new one at once.
            ipTaramaSirasi = 0;
            ipTaramaDurdur = false;
            Thread thr=new Thread(()=>IpTaramayiBaslat(agGecidi));
            try
            {
                thr.Priority = ThreadPriority.Normal;
                thr.Start();
            }
            catch (Exception)
            {
                thr.Abort();
            }
        }
        /// <summary>
        /// Called by the scan loop after each address to record its index as progress.
        /// </summary>
        private void TaramaSirasi(int tsira, bool dur)
        {
            ipTaramaSirasi = tsira;
            // Only a stop is passed on: writing false back could undo a stop set meanwhile.
            if (dur) ipTaramaDurdur = true;
        }
        /// <summary>
        /// Keeps the first three octets of agGecidi, joined by the GetString82 string, and varies
        /// the fourth from 0 to 254, with one blocking ping each. IpTarama has already validated
        /// the input, so the split yields four parts.
        /// </summary>
        private void IpTaramayiBaslat(string agGecidi)
        {
            bool pingkontrol; string eklenecekIp = Localization.StringTable.GetString63(); string ipBas = Localization.StringTable.GetString63();
            string[] ipler = agGecidi.Split('.');
            
           ipBas = ipler[0]+Localization.StringTable.GetString82() + ipler[1] + Localization.StringTable.GetString82() + ipler[2]; 
            for (int i = 0; i < 255; i++)
            {
                eklenecekIp = ipBas + Localization.StringTable.GetString82() + i.ToString();
                pingkontrol = pingAt(eklenecekIp);                                  
                if(pingkontrol){ if(IpBulundu != null)IpBulundu(this,new NetworkSinifiEventsArgs(eklenecekIp)); }
                if(IpKontrolEdildi != null) IpKontrolEdildi(this, new NetworkSinifiEventsArgs(i, eklenecekIp));
                // The stop flag is read only after both events for the current address, so a stop
                // costs at most the ping already in progress.
                TaramaSirasi(i, ipTaramaDurdur);
                if (ipTaramaDurdur == true) break;
            }

        }

        /// <summary>
        /// Returns the first gateway of any up, non-loopback adapter, in the order the system lists
        /// adapters, or null when there is none. The address family is not filtered, so an IPv6
        /// gateway can come back.
        /// </summary>
        public IPAddress VarsayilanAgGecidi()
        {
            var gateway = NetworkInterface
                    .GetAllNetworkInterfaces()
                    .Where(c => c.OperationalStatus == OperationalStatus.Up)
                    .Where(c => c.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(c => c.GetIPProperties()?.GatewayAddresses)
                    .Select(c => c?.Address)
                    .Where(c => c != null)                   
                    .FirstOrDefault();
            return gateway;
        }

        /// <summary>
        /// Returns the first IPv4 address among the DNS results, or null when only other families
        /// come back; lookup errors are not caught.
        /// </summary>
        public IPAddress HostNameToIp(string HostAdi)
        {
            var ipadress = Dns.GetHostAddresses(HostAdi);
            IPAddress gercekip = null;
            foreach (var ip in ipadress)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    gercekip = ip;
                    break;
                }
            }
            return gercekip;
        }

        public string IpToHostName(string ip)
        {
            IPHostEntry gercekHostAdi = Dns.GetHostEntry(ip);
            return gercekHostAdi.HostName;
        }

        /// <summary>
        /// Send uses Ping's default timeout, so each silent address holds the scan loop until it
        /// expires. Any exception, such as an unresolvable name, returns false, so a failure looks
        /// the same as no reply.
        /// </summary>
        public bool pingAt(string IpVeyaHosAdi)
        {
            using (Ping Gonder = new Ping())
            try
            {
                PingReply cevap = Gonder.Send(IpVeyaHosAdi);
                if (cevap.Status == IPStatus.Success)
                    return true;
                else
                    return false;

            }
            catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Walks two levels below the root entry named by GetString408, taking each child's
        /// children as candidates. A name is added when its schema class matches cihazTipi ignoring
        /// case, or for every entry when cihazTipi equals the GetString63 string; a null cihazTipi
        /// throws at ToLower.
        /// </summary>
        public List<string> AgdakiCihazlariListele(string cihazTipi)
        {
            List<string> bilgisayarlar = new List<string> ();
            DirectoryEntry GiristekiTumBilgisayarlar = new DirectoryEntry(Localization.StringTable.GetString408());
            foreach (DirectoryEntry Domain in GiristekiTumBilgisayarlar.Children)
            {
                foreach (DirectoryEntry cihaz in Domain.Children)
                {
                    if (cihaz.SchemaClassName.ToLower() == cihazTipi.ToLower()) bilgisayarlar.Add(cihaz.Name);

                    else if (cihazTipi == Localization.StringTable.GetString63()) bilgisayarlar.Add(cihaz.Name);

                }
            }
            return bilgisayarlar;
        }

        /// <summary>
        /// Counts as connected when a read stream to the GetString409 address opens; the stream is
        /// closed unread, and any exception gives false.
        /// </summary>
        public bool InternetBaglantiKontrolu()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(Localization.StringTable.GetString409()))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        public bool IPv4GecerlilikKontrolu(string ipAdres)
        {
            if (string.IsNullOrWhiteSpace(ipAdres))
            {
                return false;
            }

            string[] splitValues = ipAdres.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }
            try
            {
                IPAddress ipc = IPAddress.Parse(ipAdres);
                if (ipc.AddressFamily != AddressFamily.InterNetwork)
                    throw new Exception();
            }
            catch (Exception)
            {
                return false; ;
            }
            return splitValues.All(r => byte.TryParse(r, out byte tempForParsing));
        }

        /// <summary>
        /// Downloads the page text and, when the GetString378 marker occurs, drops everything
        /// before its first occurrence. Download errors show a message box and return the
        /// GetString63 string.
        /// </summary>
        public string WebHtmlAl(string siteAdresi)
        {
            string data = Localization.StringTable.GetString63();
            using (WebClient Wclient = new WebClient())
            try
            {

                data = Wclient.DownloadString(siteAdresi);
                if (data.IndexOf(Localization.StringTable.GetString378()) != -1)
                    data = data.Substring(data.IndexOf(Localization.StringTable.GetString378()));

                return data;
            }
            catch (Exception Hata)
            {
                MessageBox.Show(Hata.Message + Localization.StringTable.GetString410()); return Localization.StringTable.GetString63();
            }
        }

        /// <summary>
        /// Looks for the first usable IPv4 address. On success it sets ip_Kontrol to true and
        /// returns the address text. When none qualifies, or an error stops the search after a
        /// message box, it sets ip_Kontrol to false and returns the GetString68 string.
        /// </summary>
        public string Local_IP_Adresim(ref bool ip_Kontrol, NetworkInterfaceType Network_Tipi=NetworkInterfaceType.Unknown)
        {
            try
            {
                NetworkInterface[] tum_Kartlar = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface kart in tum_Kartlar)
                {
                    // Adapter filters run only when Tools.isletimSistemi is Windows or Linux, each
                    // with its own type string; for any other value, every adapter is examined.
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    {
                        // The type filter acts only when Ethernet is requested, so the default
                        // Unknown lets every type through. Adapters whose lowercased description
                        // contains the GetString412 text are skipped in both branches.
                        if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString411()) continue;                            

                        if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;
                    }
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString413()) continue;
                        if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;

                    }
                    UnicastIPAddressInformationCollection IPBilgisi = kart.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation IP in IPBilgisi)
                    {
                        // Requiring four dot-separated parts keeps IPv4 text; IPv6 text normally
                        // has no dots and splits into one part.
                        if (IP.Address.ToString().Split('.').Length != 4)
                            { continue; }
                        // An address equal to the GetString414 string is skipped, and so is any
                        // address that is not DNS-eligible.
                        if (IP.Address.ToString().Trim() == Localization.StringTable.GetString414()) continue;
                        if (!IP.IsDnsEligible)
                            continue;


                        ip_Kontrol = true;
                        return IP.Address.ToString();
                    }
                }
            }
            catch (Exception Hata)
            { MessageBox.Show(Hata.Message + Localization.StringTable.GetString415()); }
            ip_Kontrol = false;
            return Localization.StringTable.GetString68();
        }

        /// <summary>
        /// Applies the same adapter and address checks as Local_IP_Adresim but only reports whether
        /// any address qualifies; exceptions give false with no message.
        /// </summary>
        public bool Localde_Network_Var_mi(NetworkInterfaceType Network_Tipi=NetworkInterfaceType.Unknown)
        {
            try
            {
                NetworkInterface[] tumKartlar = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface kart in tumKartlar)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    {
                    if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString411()) continue;
                        
                    if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;
                    }
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString413()) continue;
                        if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;

                    }
                    UnicastIPAddressInformationCollection IPBilgisi = kart.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation IP in IPBilgisi)
                    {
                        if (IP.Address.ToString().Split('.').Length != 4)
                        { continue; }
                        if (IP.Address.ToString().Trim() == Localization.StringTable.GetString414()) continue;
                        if (!IP.IsDnsEligible)
                            continue;
                        else
                            return true;
                    }
                }
            }
            catch (Exception)
            { return false; }
            return false;
        }

        /// <summary>
        /// Applies the same checks and returns the IPv4 mask of the first qualifying address, or
        /// the GetString68 string when none qualifies. No exceptions are caught here, so adapter
        /// errors reach the caller.
        /// </summary>
        public string Local_Ag_Maskesi(NetworkInterfaceType Network_Tipi=NetworkInterfaceType.Unknown)
        {
            string ag_maskesi = Localization.StringTable.GetString68();
            
              NetworkInterface[] tum_Kartlar = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface kart in tum_Kartlar)
                {
                    if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                    {
                    if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString411()) continue;
                       
                        if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;
                    }
                    else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                    {
                        if (Network_Tipi == NetworkInterfaceType.Ethernet) if (kart.NetworkInterfaceType.ToString().Trim().ToLower() != Localization.StringTable.GetString413()) continue;
                        if (kart.Description.ToLower().IndexOf(Localization.StringTable.GetString412()) != -1) continue;

                    }
                    UnicastIPAddressInformationCollection IPBilgisi = kart.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation IP in IPBilgisi)
                    {
                        if (IP.Address.ToString().Split('.').Length != 4)
                        { continue; }
                        if (IP.Address.ToString().Trim() == Localization.StringTable.GetString414()) continue;
                        if (!IP.IsDnsEligible)
                            continue;
                        else
                        {
                            ag_maskesi = IP.IPv4Mask.ToString();
                            
                            return ag_maskesi;
                        }
                    }
                }
                return ag_maskesi;
        }
    }
}
