namespace SolraRo
{
    /// <summary>
    /// Values are explicit; Genel_Ayar is 11228, far outside the 0 to 3 range.
    /// </summary>
    public enum Kanal_Adi
    {
        /// <summary>
        /// Belirli bir kanalda komut almak yerine, genel kanalda(-1) komut alır ve kendisine gerekli işlemleri yapar.
        /// </summary>

        KomutAl_Genel = 0,

        HMIdan_KomutAl_PLC_e_Direkt_Veri_Yolla = 1,
        /// <summary>
        /// HMI a gönderme işlemi yapılacak.
        /// </summary>
        HMI_a_Veri_Gonderme = 2,
        /// <summary>
        /// Diğer uygulamalardan SolraRo'a AyarId=0 kanalından komut alınacak
        /// </summary>
        Diger_Uygulamalardan_Komut_Al = 3,

        /// <summary>
        /// SolraRo'a gönderilen ayarlar 0 iletişim kanalından ayarlara gönderilecek
        /// Sadece EATON PLC de çalışan Solraro için kullanır.
        /// </summary>
        Genel_Ayar = 11228

    }


}
