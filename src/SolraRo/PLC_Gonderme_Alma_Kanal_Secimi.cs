/*
 * Two-value enum where Ayni_Kanal is 0, the default, and Farkli_Kanal is 1.
 */
namespace SolraRo
{
    public enum PLC_Gonderme_Alma_Kanal_Secimi { Ayni_Kanal, Farkli_Kanal }
}
