/*
 * A plain data holder for one data group: an ID, an area type, an area number, a byte count and a
 * description. New instances start as DataBlok, area 1, 0 bytes, and a localized default text from
 * StringTable. Each property reads and writes its own backing field with no checks.
 */
using System.Windows.Forms;

namespace SolraRo
{
    public class VeriGrubu
    {
        // VeriGrubu classı, veriler tip seçilmesine göre değişkenlerin türlerine göre 
        // farklılıklar göstreceği için önceden tanımlayamadım. O yüzden propertiler 
        // kullanıldı.

        public int vgID { get; set; }
        /// <summary>
        /// Backing fields are hidden from debugger views, so only the properties show when
        /// inspecting an instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private VeriAlani_Tipi veriAlaniTipi = VeriAlani_Tipi.DataBlok;
        public VeriAlani_Tipi VeriAlani_Tip {
            get { return this.veriAlaniTipi; }
            set { this.veriAlaniTipi = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int veriAlani_No = 1;
        public int VeriAlani_No             {
            get { return this.veriAlani_No; }
            set { this.veriAlani_No = value; }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int byte_Adedi = 0;
        public int Byte_Adedi {
            get { return this.byte_Adedi; }
            set { this.byte_Adedi = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string aciklama = Localization.StringTable.GetString63();
        public string Aciklama              {
            get { return this.aciklama; }
            set { this.aciklama = value; }
        }

        public VeriGrubu() { }
    }
}
