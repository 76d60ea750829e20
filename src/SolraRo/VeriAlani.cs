/*
 * Kontrol_Durum numbers Basladi 0 and Bitti 1.
 */
namespace SolraRo
{
    public enum Kontrol_Durum { Basladi, Bitti }
    /// <summary>
    /// DataBlok is 1 and Markers_Flags 2, so a default value of 0 names no member.
    /// </summary>
    public enum VeriAlani_Tipi { DataBlok = 1, Markers_Flags }
}
