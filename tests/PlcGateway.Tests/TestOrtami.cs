using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Localization;
using SolraRo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlcGateway.Tests
{
    /// <summary>Shared helpers: a fresh folder for the program's data files, waiting while the
    /// window's messages are pumped, and dialogs answered by the test itself.</summary>
    static class TestOrtami
    {
        /// <summary>Points the program's data files at a new folder; the tag database file stays
        /// where S7Haberlesme puts it, beside the running executable, and is removed.</summary>
        public static string YeniKlasor()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "plcgateway-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            Tools.prgCnfgAyar_DosyaYolu = Path.Combine(klasor, "prgCngf.xml");
            Tools.Activation_Ayar_DosyaYolu = Path.Combine(klasor, "Activation.xml");
            Tools.xml_VT_DosyaYolu = Path.Combine(klasor, "XML_VT.xml");
            Tools.prg_CalismaTipi = Prg_Calisma_Tipi.Online_Calisma;
            Tools.MesajListesi.Clear();
            if (File.Exists(TagDosyasi)) File.Delete(TagDosyasi);
            return klasor;
        }

        public static string TagDosyasi
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TAG2022.dll"); }
        }

        /// <summary>Pumps messages until the condition holds; false after the time runs out.</summary>
        public static bool Bekle(Func<bool> kosul, int milisaniye = 10000)
        {
            DateTime son = DateTime.Now.AddMilliseconds(milisaniye);
            while (DateTime.Now < son)
            {
                if (kosul()) return true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return kosul();
        }

        /// <summary>Answers the next dialog of type T (every one when surekli): a window timer
        /// ticks inside the dialog's own message loop.</summary>
        public static Timer Cevapla<T>(Action<T> cevap, bool surekli = false) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is T && form.Visible)
                    {
                        if (!surekli) timer.Stop();
                        cevap((T)form);
                        break;
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Adds a tag through the temporary tag dialog's own button, with a window that is
        /// not started as Tools.AnaForm; an error of the button comes out here.</summary>
        public static void GeciciTagEkle(string adres)
        {
            using (anaForm ana = new anaForm())
            using (geciciTagEkle form = new geciciTagEkle())
            {
                Tools.AnaForm = ana;
                ((TextBox)Tools.KontrolGetir(StringTable.GetString357(), form)).Text = adres;
                try { typeof(geciciTagEkle).GetMethod("ekleTagButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); }
                finally { Tools.AnaForm = null; }
            }
        }

        /// <summary>Answers each message box with its first button: OK.</summary>
        public static Timer MesajKutusunuCevapla()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Visible && form.GetType().Name.IndexOf("MessageBox", StringComparison.Ordinal) != -1)
                    {
                        form.Controls.OfType<Button>().First().PerformClick();
                        return;
                    }
            };
            timer.Start();
            return timer;
        }
    }
}
