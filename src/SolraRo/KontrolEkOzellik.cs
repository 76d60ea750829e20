namespace SolraRo
{
    /// <summary>
    /// HMI projesindeki objelerin özelliklerinin okunur bu yapıya yazılır.
    /// ilgili obje -> özellik nesnesi olarak kaydedilir.
    /// </summary>
    public struct KontrolEkOzellik
    {
        /// <summary>
        /// Every field is object, so readers must cast to the expected type and expect null when
        /// unset.
        /// </summary>
        public object komutTagAdresi, durumTagAdresi;
        public object durumResim1, durumResim2,durumResim3;
        public object tagID;
        /// <summary>
        /// HMI projesinde iken variable olarak okunan alan
        /// </summary>
        public object veriTabaniSutunAdi, veriTabaniTabloAdi;
        /// <summary>
        /// HMI değişiklikleri kontrol eden parametre
        /// </summary>
        public object minimumDeger, maksimumDeger, veri, kontrolDegerTipi, ondalik, yetkiKontrol;
        /// <summary>
        /// These fields hold overrides for visibility and position as untyped values.
        /// </summary>
        public object ozelVisible, ozelLeft, ozelTop;

    }

}
