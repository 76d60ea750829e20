namespace SolraRo
{
    partial class Aktivasyon_Sozlesme_Onay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aktivasyon_Sozlesme_Onay));
            this.gb_aktivasyon_bilgileri = new System.Windows.Forms.GroupBox();
            this.tb_sozlesme = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btn_update_aktivasyon = new System.Windows.Forms.Button();
            this.gb_Buttons = new System.Windows.Forms.GroupBox();
            this.gb_aktivasyon_bilgileri.SuspendLayout();
            this.gb_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_aktivasyon_bilgileri
            // 
            this.gb_aktivasyon_bilgileri.Controls.Add(this.tb_sozlesme);
            this.gb_aktivasyon_bilgileri.Location = new System.Drawing.Point(7, 4);
            this.gb_aktivasyon_bilgileri.Name = "gb_aktivasyon_bilgileri";
            this.gb_aktivasyon_bilgileri.Size = new System.Drawing.Size(562, 358);
            this.gb_aktivasyon_bilgileri.TabIndex = 0;
            this.gb_aktivasyon_bilgileri.TabStop = false;
            // 
            // tb_sozlesme
            // 
            this.tb_sozlesme.BackColor = System.Drawing.Color.White;
            this.tb_sozlesme.Location = new System.Drawing.Point(10, 15);
            this.tb_sozlesme.Multiline = true;
            this.tb_sozlesme.Name = "tb_sozlesme";
            this.tb_sozlesme.ReadOnly = true;
            this.tb_sozlesme.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_sozlesme.Size = new System.Drawing.Size(542, 333);
            this.tb_sozlesme.TabIndex = 0;
            this.tb_sozlesme.Text = resources.GetString("tb_sozlesme.Text");
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.Image = global::Channels.Icons.brkyan;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(423, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(128, 40);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "Onaylamıyorum!";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_update_aktivasyon
            // 
            this.btn_update_aktivasyon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_update_aktivasyon.Image = global::Channels.Icons.chervolet;
            this.btn_update_aktivasyon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_update_aktivasyon.Location = new System.Drawing.Point(9, 19);
            this.btn_update_aktivasyon.Name = "btn_update_aktivasyon";
            this.btn_update_aktivasyon.Size = new System.Drawing.Size(408, 40);
            this.btn_update_aktivasyon.TabIndex = 35;
            this.btn_update_aktivasyon.Text = "Onaylıyorum! Aktive Edilsin.";
            this.btn_update_aktivasyon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_update_aktivasyon.UseVisualStyleBackColor = true;
            this.btn_update_aktivasyon.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // gb_Buttons
            // 
            this.gb_Buttons.Controls.Add(this.btnCancel);
            this.gb_Buttons.Controls.Add(this.btn_update_aktivasyon);
            this.gb_Buttons.Location = new System.Drawing.Point(7, 362);
            this.gb_Buttons.Name = "gb_Buttons";
            this.gb_Buttons.Size = new System.Drawing.Size(561, 76);
            this.gb_Buttons.TabIndex = 1;
            this.gb_Buttons.TabStop = false;
            // 
            // Aktivasyon_Sozlesme_Onay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 450);
            this.Controls.Add(this.gb_Buttons);
            this.Controls.Add(this.gb_aktivasyon_bilgileri);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aktivasyon_Sozlesme_Onay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TÜKETİCİ HAKLARI KAPSAMINDA MESAFELİ SATIŞ SÖZLEŞMESİ";
            this.gb_aktivasyon_bilgileri.ResumeLayout(false);
            this.gb_aktivasyon_bilgileri.PerformLayout();
            this.gb_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_aktivasyon_bilgileri;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btn_update_aktivasyon;
        private System.Windows.Forms.GroupBox gb_Buttons;
        private System.Windows.Forms.TextBox tb_sozlesme;
    }
}
