/*
 * Contract for a connection object: connect or disconnect, report state as enum and text, and
 * return two PLCTag lists.
 */
using System.Collections.Generic;

namespace SolraRo
{
    public interface I_SolraRo_Com
    {
     
        int Aktif_Hiz { get; }
        int BaglantiBekleme_Saniye { get; }
        BaglantiDurumu Baglanti_Durumu { get; set; }
        string Baglanti_Durumu_Yazi { get; }
        /// <summary>
        /// The interface does not inherit IDisposable, so using cannot take this type.
        /// </summary>
        void Dispose();
        bool ConnectTo();
        bool disconnect();
        List<PLCTag> Get_PLCTagList();
        List<PLCTag> Get_TagList_Tampon();
        
    }
}
