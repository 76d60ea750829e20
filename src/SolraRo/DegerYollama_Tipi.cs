/*
 * Six sending modes numbered 0 to 5 by position, so default is Deger_Yollama.
 */
namespace SolraRo
{
    public enum DegerYollama_Tipi { Deger_Yollama, Sadece_Degisen_TagListi_Yolla, Tum_TagList_Degerlerini_Yolla, PLC_BaglantiDurumunu_Yolla,Tekrar_TagList_iste,Mesaj_Yolla}
}
