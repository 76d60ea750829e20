using System;
using System.Net.Sockets;

namespace SolraRo
{
    /// <summary>
    /// Parameters and live objects of one HMI_TCP_IP_Baglanti channel.
    /// </summary>
    public class Baglanti_Parametreleri
    {
        public string Name;
        public int Port;
        public int Baglanti_ID;
        public string ip_Adres;
        public TcpClient Client;
        public NetworkStream Stream;
        public TcpListener myServer;
        /// <summary>
        /// Both times start at creation, so their difference starts at zero.
        /// </summary>
        public DateTime simdikiZaman = DateTime.Now;
        public DateTime oncekiZaman = DateTime.Now;
        public double baglanti_Hizi = 0;
    }
}
