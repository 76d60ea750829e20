using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolraRo
{
    /// <summary>
    /// Şifre giriş dialogunu temsil eden sınıf
    /// </summary>
    public class Sifre : Form
    {
        /// <summary>
        /// Şifre alanlarını gruplayan C# GroupBox kontrolü
        /// </summary>
        private GroupBox g_Sifre;

        /// <summary>
        /// Butonları gruplayan C# GroupBox kontrolü
        /// </summary>
        private GroupBox g_Butonlar;

        /// <summary>
        /// İptal  butonu
        /// </summary>
        private Button B_Iptal;

        /// <summary>
        /// Tamam butonu
        /// </summary>
        private Button B_Tamam;

        /// <summary>
        /// Tamam butonlarına tıklandığını tutan değişken
        /// </summary>
        public bool tamam_Tiklandi = false;

        /// <summary>
        /// Şifre için metin girişi
        /// </summary>
        public TextBox textBox_Sifre;

        /// <summary>
        /// Dialog bileşenlerini içeren container
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Şifre dialog sınıfı yapıcı metodu
        /// </summary>
        public Sifre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// İptal butonuna basıldığında tetiklenen fonksiyon
        /// </summary>
        /// <param name="sender">nesne</param>
        /// <param name="e">Fare ile tıklamayla ilgili parametreler</param>
        private void B_Iptal_Click(object sender, EventArgs e)
        {
            // Closing without setting tamam_Tiklandi is how the caller tells a cancel from a
            // confirm, since DialogResult is not set here.
            this.Close();
        }

        /// <summary>
        /// Tamam butonuna basıldığında tetiklenen fonksiyon
        /// </summary>
        /// <param name="sender">nesne</param>
        /// <param name="e">Fare ile tıklamayla ilgili parametreler</param>
        private void B_Tamam_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so the caller can read it after the dialog returns;
            // only this button sets it, so Cancel or any other close leaves it false.
            tamam_Tiklandi = true;
            this.Close();
        }

        /// <summary>
        /// Form yüklenince şifre giriş alanını aktif kontrol yapar
        /// </summary>
        /// <param name="sender">Nesne</param>
        /// <param name="e">Argümanlar</param>
        private void Sifre_Load(object sender, EventArgs e)
        {
            // The form has no border or title bar, so focus is put on the password box on load to
            // let the user type at once.
            this.ActiveControl = textBox_Sifre;
        }

        /// <summary>
        /// Disposes objects in Dispose methods.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may stay null because the designer code never creates it; only an
            // existing container is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must always run so the form's own handle and child controls are
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sifre sınıfının Visual olarak Design parçaları
        /// Bu kodu Visual Studio kendi içindeki Visual Designer ile
        /// ürettiğinden Visual Studio dışında böyle bir yere kod ekleme yapılırsa
        /// Visual Studio bu yeni kod parçasını anlayamıyor.
        /// </summary>
        private void InitializeComponent()
        {
            this.g_Sifre = new System.Windows.Forms.GroupBox();
            this.textBox_Sifre = new System.Windows.Forms.TextBox();
            this.g_Butonlar = new System.Windows.Forms.GroupBox();
            this.B_Tamam = new System.Windows.Forms.Button();
            this.B_Iptal = new System.Windows.Forms.Button();
            this.g_Sifre.SuspendLayout();
            this.g_Butonlar.SuspendLayout();
            this.SuspendLayout();
            //
            // g_Sifre
            //
            this.g_Sifre.Controls.Add(this.textBox_Sifre);
            this.g_Sifre.Location = new System.Drawing.Point(8, 7);
            this.g_Sifre.Name = "g_Sifre";
            this.g_Sifre.Size = new System.Drawing.Size(267, 96);
            this.g_Sifre.TabIndex = 0;
            this.g_Sifre.TabStop = false;
            //
            // textBox_Sifre
            //
            this.textBox_Sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Sifre.Location = new System.Drawing.Point(6, 38);
            this.textBox_Sifre.Name = "textBox_Sifre";
            this.textBox_Sifre.PasswordChar = '*';
            this.textBox_Sifre.Size = new System.Drawing.Size(255, 26);
            this.textBox_Sifre.TabIndex = 0;
            this.textBox_Sifre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Sifre.UseSystemPasswordChar = true;
            //
            // g_Butonlar
            //
            this.g_Butonlar.Controls.Add(this.B_Tamam);
            this.g_Butonlar.Controls.Add(this.B_Iptal);
            this.g_Butonlar.Location = new System.Drawing.Point(8, 109);
            this.g_Butonlar.Name = "g_Butonlar";
            this.g_Butonlar.Size = new System.Drawing.Size(267, 57);
            this.g_Butonlar.TabIndex = 0;
            this.g_Butonlar.TabStop = false;
            //
            // B_Tamam
            //
            this.B_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.B_Tamam.Image = global::Channels.Icons.arayin;
            this.B_Tamam.Location = new System.Drawing.Point(145, 14);
            this.B_Tamam.Name = "B_Tamam";
            this.B_Tamam.Size = new System.Drawing.Size(110, 33);
            this.B_Tamam.TabIndex = 3;
            this.B_Tamam.Text = "Tamam";
            this.B_Tamam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Tamam.UseVisualStyleBackColor = true;
            this.B_Tamam.Click += new System.EventHandler(this.B_Tamam_Click);
            //
            // B_Iptal
            //
            this.B_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.B_Iptal.Image = global::Channels.Icons.arr;
            this.B_Iptal.Location = new System.Drawing.Point(11, 14);
            this.B_Iptal.Name = "B_Iptal";
            this.B_Iptal.Size = new System.Drawing.Size(110, 33);
            this.B_Iptal.TabIndex = 3;
            this.B_Iptal.Text = "İptal";
            this.B_Iptal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Iptal.UseVisualStyleBackColor = true;
            this.B_Iptal.Click += new System.EventHandler(this.B_Iptal_Click);
            //
            // Sifre
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 177);
            this.Controls.Add(this.g_Butonlar);
            this.Controls.Add(this.g_Sifre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sifre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sifre";
            this.Load += new System.EventHandler(this.Sifre_Load);
            this.g_Sifre.ResumeLayout(false);
            this.g_Sifre.PerformLayout();
            this.g_Butonlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    } // class Sifre
} // namespace SolraRo
