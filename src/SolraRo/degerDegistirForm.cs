/*
 * A small value-entry dialog with one text box and OK/Cancel buttons. Their DialogResult values
 * close the form when it is shown modally. Enter acts as OK and Esc as Cancel, and the caller
 * reads textBox_YeniDeger afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolraRo
{
    public class degerDegistirForm : Form
    {
        private GroupBox groupBox_Deger;
        private Label label_YeniDeger;
        private GroupBox groupBox_Butonlar;
        private Button butonTamam;
        private Button butonIptal;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Public so the caller can fill it in before showing the form and read the entered value
        /// after OK.
        /// </summary>
        public TextBox textBox_YeniDeger;
        private IContainer components = null;

        public degerDegistirForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(degerDegistirForm));
            groupBox_Deger = new GroupBox();
            textBox_YeniDeger = new TextBox();
            label_YeniDeger = new Label();
            groupBox_Butonlar = new GroupBox();
            butonTamam = new Button();
            butonIptal = new Button();
            statusStrip1 = new StatusStrip();
            groupBox_Deger.SuspendLayout();
            groupBox_Butonlar.SuspendLayout();
            SuspendLayout();

            groupBox_Deger.Controls.Add(textBox_YeniDeger);
            groupBox_Deger.Controls.Add(label_YeniDeger);
            groupBox_Deger.Location = new Point(14, 11);
            groupBox_Deger.Name = Localization.StringTable.GetString52();
            groupBox_Deger.Size = new Size(268, 47);
            groupBox_Deger.TabIndex = 0;
            groupBox_Deger.TabStop = false;

            textBox_YeniDeger.Location = new Point(78, 16);
            textBox_YeniDeger.Name = Localization.StringTable.GetString348();
            textBox_YeniDeger.Size = new Size(184, 20);
            textBox_YeniDeger.TabIndex = 1;

            label_YeniDeger.AutoSize = true;
            label_YeniDeger.Location = new Point(6, 23);
            label_YeniDeger.Name = Localization.StringTable.GetString309();
            label_YeniDeger.Size = new Size(66, 13);
            label_YeniDeger.TabIndex = 0;
            label_YeniDeger.Text = Localization.StringTable.GetString349();

            groupBox_Butonlar.Controls.Add(butonTamam);
            groupBox_Butonlar.Controls.Add(butonIptal);
            groupBox_Butonlar.Location = new Point(14, 55);
            groupBox_Butonlar.Name = Localization.StringTable.GetString58();
            groupBox_Butonlar.Size = new Size(268, 55);
            groupBox_Butonlar.TabIndex = 1;
            groupBox_Butonlar.TabStop = false;

            butonTamam.DialogResult = DialogResult.OK;
            butonTamam.Location = new Point(187, 13);
            butonTamam.Name = Localization.StringTable.GetString56();
            butonTamam.Size = new Size(75, 34);
            butonTamam.TabIndex = 1;
            butonTamam.Text = Localization.StringTable.GetString350();
            butonTamam.UseVisualStyleBackColor = true;

            butonIptal.DialogResult = DialogResult.Cancel;
            butonIptal.Location = new Point(107, 13);
            butonIptal.Name = Localization.StringTable.GetString54();
            butonIptal.Size = new Size(75, 34);
            butonIptal.TabIndex = 0;
            butonIptal.Text = Localization.StringTable.GetString351();
            butonIptal.UseVisualStyleBackColor = true;

            statusStrip1.Location = new Point(0, 121);
            statusStrip1.Name = Localization.StringTable.GetString130();
            statusStrip1.Size = new Size(295, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = Localization.StringTable.GetString130();

            AcceptButton = butonTamam;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butonIptal;
            ClientSize = new Size(295, 143);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox_Deger);
            Controls.Add(groupBox_Butonlar);
            Icon = (Icon)resources.GetObject(Localization.StringTable.GetString338());
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Localization.StringTable.GetString352();
            StartPosition = FormStartPosition.CenterScreen;
            Text = Localization.StringTable.GetString140();
            groupBox_Deger.ResumeLayout(false);
            groupBox_Deger.PerformLayout();
            groupBox_Butonlar.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
