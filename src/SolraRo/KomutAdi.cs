namespace SolraRo
{
    /// <summary>
    /// Values are explicit and not contiguous; 8 comes after 7, so keep each number fixed when adding
    /// members.
    /// </summary>
    public enum KomutAdi
    {
        /// <summary>
        /// Direk PLC com ile iletisim -> id:1001
        /// </summary>
        _None = 0,
        /// <summary>
        /// TagListGonder ile iletisim -> id:1001
        /// </summary>
        _Komut_TagListYukle = 1,
        /// <summary>
        /// KontrolListGonder ile iletisim  -> id : 1015
        /// </summary>
        _Tum_Degerleri_HMI_a_Yolla = 2,
        _Komut_Tum_Fonksiyonlar = 3,
        /// <summary>
        /// HMI a gönderme işlemi yapılacak. -> id: 1001
        /// </summary>
        _Komut_HMI_a_Gönderme_Baglantisi_Kur = 4,
        _Komut_PLC_e_Veri_Yaz = 5,
        _Komut_PLC_den_Veri_iste = 8,
        _Ayar_Bilgileri = 6,
        _Komut_SolraRo_Arama_Bulma = 7,
        /// <summary>
        /// Values 100 and 101 sit apart from the controller and panel commands in the low range.
        /// </summary>
        _Diger_Uygulamalar_Tag_Deger_istedi = 100,
        _Diger_Uygulamalar_Tag_Deger_Gonderdi = 101
    }



}
