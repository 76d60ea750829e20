/*
 * Shows agreement text whose two buttons record approval in Onay and close the form, so callers
 * read Onay after it closes.
 */
using System;
using System.Windows.Forms;

namespace SolraRo
{
    public partial class Aktivasyon_Sozlesme_Onay : Form
    {
        /// <summary>
        /// Stays false if the form closes any other way, such as the title bar.
        /// </summary>
        public bool Onay = false;

        public Aktivasyon_Sozlesme_Onay()
        {
            InitializeComponent();
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            Onay = true;
            this.Close();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Onay = false;
            this.Close();
        }

    }
}
