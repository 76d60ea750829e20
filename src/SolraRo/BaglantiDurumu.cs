/*
 * Four states for the interface's Baglanti_Durumu property, numbered 0 to 3, so default is
 * Baglanti_Yok.
 */
namespace SolraRo
{
    public enum BaglantiDurumu
    {
        Baglanti_Yok, Baglanti_Kuruldu, Baglanti_Deneniyor, PLC_Kontrol_Ediliyor
    }

}
