namespace SolraRo
{
    /// <summary>
    /// Texts S7Haberlesme shows when a value or the connection state is not known.
    /// </summary>
    public static class Kelimeler
    {
        public const string HataMesaji = "Hata";
        public const string HataYazisi = "Okunmadı";
    }
}
