using SolraRo;

namespace SolraRo
{
    /// <summary>
    /// No member is 0, so a default field of this type holds no named value.
    /// </summary>
    public enum Prg_Calisma_Tipi { Online_Calisma = 1, Offline_Calisma = 2 }
    /// <summary>
    /// PLCShare 'Lisans Durumu'    
    /// </summary>
    public enum Lisans_Durumu { Free, Only_TCP, Full_Lisanslı }

}
