/*
 * A form that adds one PLC tag from an address text and a description. On click,
 * Tools.lisans_Durumu picks the target: the S71200 object for full or free licences, or
 * TCP_Only_Cominication for TCP-only. The address is parsed by that target, a PLCTag with the next
 * free ID is appended to its list, and the target's derived lists are refreshed. The main form's
 * grid is then redrawn, the new row is selected and focused, and this form closes. An unparseable
 * address shows a warning and leaves the form open for correction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolraRo
{
    public class geciciTagEkle : Form
    {
        private GroupBox groupBox_Tag;
        private Label label_Aciklama;
        private Label label_Adresi;
        private TextBox textBox_Aciklama;
        private TextBox textBox_Adresi;
        private Button ekleTagButton;
        private StatusStrip statusStrip1;
        private IContainer components = null;

        public geciciTagEkle()
        {
            InitializeComponent();
        }

        // FORM ELEMANLARININ SOURCU ####################################################
        #region Form elemanlarının sourcekodu
        private void Load_SecimForm(object sender, EventArgs e)
        {
            // Puts the cursor in the address box when the form opens, so typing starts there.
            ActiveControl = textBox_Adresi;
        }
        private void ekleTagButton_Click(object sender, EventArgs e)
        {
            // Full and Free share this branch and Only_TCP has the one below. Any other licence
            // state falls through both, and the click does nothing.
            if (Tools.lisans_Durumu == Lisans_Durumu.Full_Lisanslı || Tools.lisans_Durumu == Lisans_Durumu.Free)
            {   //  Tam versiyonu S7_1200, S7_300, S7_400 serisi ile haberleşebilir.
                //  Bu serilerde çözümleme işlemi PLCTag haline dönüştürüp,
                //  Tools.S71200.PLCTagList içine ekle.

                CozumlenmisAdres CozumDegiskeni = Tools.S71200.AdresCozumle(textBox_Adresi.Text);
                // A null result means the text could not be parsed. The return keeps the form open
                // with the typed text intact.
                if (CozumDegiskeni == null)
                {
                    MessageBox.Show(Localization.StringTable.GetString353(), Localization.StringTable.GetString91(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // PLCTag Ekle işlemlerini yap!
                int tagID = Tools.TagList_Maks_TagID(Tools.S71200.PLCTagList); // PLC Tag Ekleme- 1 aşama
                PLCTag yeniTagNesnesi = new PLCTag();                   // PLC Tag Ekleme- 2 aşama
                yeniTagNesnesi.tagID = tagID + 1;                       // PLC Tag Ekleme- 3 aşama
                // The tag stores the parser's full address rather than the raw text the user
                // typed.
                yeniTagNesnesi.tagAdresi = CozumDegiskeni.TumAdres;     // PLC Tag Ekleme- 4 aşama
                yeniTagNesnesi.Aciklama = textBox_Aciklama.Text;  // PLC Tag Ekleme- 5 aşama

                Tools.S71200.PLCTagList.Add(yeniTagNesnesi);            // PLC Tag Ekleme- 6 aşama
                // Runs after the Add, so the data blocks are rebuilt from a list that already
                // holds the new tag.
                Tools.S71200.RebuildDataBlocks();

                Tools.TagListi_DataGridde_Goruntule_S7(Tools.AnaForm.dataGridView_PLC, true);
                // Selects the row by the new tagID, which is why it comes after the grid is
                // redrawn from the updated list.
                Tools.DataGrid_SecimYap(Tools.AnaForm.dataGridView_PLC, yeniTagNesnesi.tagID, Localization.StringTable.GetString198(), Localization.StringTable.GetString198());

                Tools.AnaForm.ActiveControl = Tools.AnaForm.dataGridView_PLC;

                // The two licence branches test different values, so after closing here the TCP
                // branch below cannot also run.
                Close();
            }

            // Mirrors the branch above but uses TCP_Only_Cominication's parser and tag list. It
            // reloads that object's send list instead of rebuilding data blocks.
            if (Tools.lisans_Durumu == Lisans_Durumu.Only_TCP)
            {   //  Sadece Generic TCP olarak Haberleşebilir.
                //  Bu serilerde çözümleme işlemi PLCTag haline dönüştürüp,
                // Tools.TCP_Only_Cominication.PLCTagList içine yaz.

                CozumlenmisAdres CozumDegiskeni2 = Tools.TCP_Only_Cominication.AdresCozumle(textBox_Adresi.Text);
                if (CozumDegiskeni2 == null)
                {
                    MessageBox.Show(Localization.StringTable.GetString353(), Localization.StringTable.GetString91(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Same next-ID rule as above; the first tag of an empty list gets ID 0.
                int tagID = Tools.TagList_Maks_TagID(Tools.TCP_Only_Cominication.PLCTagList); // PLC Tag Ekleme- 1 aşama

                PLCTag yeniTagNesnesi = new PLCTag();                   // PLC Tag Ekleme- 2 aşama
                yeniTagNesnesi.tagID = tagID + 1;                       // PLC Tag Ekleme- 3 aşama
                yeniTagNesnesi.tagAdresi = CozumDegiskeni2.TumAdres;    // PLC Tag Ekleme- 4 aşama
                yeniTagNesnesi.Aciklama = textBox_Aciklama.Text;  // PLC Tag Ekleme- 5 aşama

                Tools.TCP_Only_Cominication.PLCTagList.Add(yeniTagNesnesi);     // PLC Tag Ekleme- 6 aşama
                Tools.TCP_Only_Cominication.TagListi_YollamaListene_Yukle();

                // TCP variant of the grid redraw; it fills the same main-form grid used in the
                // branch above.
                Tools.TagListi_DataGridde_Goruntule_TCP(Tools.AnaForm.dataGridView_PLC, true);
                Tools.DataGrid_SecimYap(Tools.AnaForm.dataGridView_PLC, yeniTagNesnesi.tagID, Localization.StringTable.GetString198(), Localization.StringTable.GetString198());

                Tools.AnaForm.ActiveControl = Tools.AnaForm.dataGridView_PLC;

                Close();
            }

        }
        #endregion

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(geciciTagEkle));
            groupBox_Tag = new GroupBox();
            textBox_Aciklama = new TextBox();
            ekleTagButton = new Button();
            textBox_Adresi = new TextBox();
            label_Aciklama = new Label();
            label_Adresi = new Label();
            statusStrip1 = new StatusStrip();
            groupBox_Tag.SuspendLayout();
            SuspendLayout();

            groupBox_Tag.Controls.Add(textBox_Aciklama);
            groupBox_Tag.Controls.Add(ekleTagButton);
            groupBox_Tag.Controls.Add(textBox_Adresi);
            groupBox_Tag.Controls.Add(label_Aciklama);
            groupBox_Tag.Controls.Add(label_Adresi);
            groupBox_Tag.Location = new Point(10, 4);
            groupBox_Tag.Name = Localization.StringTable.GetString52();
            groupBox_Tag.Size = new Size(202, 100);
            groupBox_Tag.TabIndex = 0;
            groupBox_Tag.TabStop = false;

            textBox_Aciklama.Location = new Point(91, 44);
            textBox_Aciklama.Name = Localization.StringTable.GetString354();
            textBox_Aciklama.Size = new Size(100, 20);
            textBox_Aciklama.TabIndex = 1;

            ekleTagButton.Location = new Point(91, 71);
            ekleTagButton.Name = Localization.StringTable.GetString355();
            ekleTagButton.Size = new Size(100, 23);
            ekleTagButton.TabIndex = 1;
            ekleTagButton.Text = Localization.StringTable.GetString356();
            ekleTagButton.UseVisualStyleBackColor = true;
            ekleTagButton.Click += new EventHandler(ekleTagButton_Click);

            textBox_Adresi.Location = new Point(91, 18);
            textBox_Adresi.Name = Localization.StringTable.GetString357();
            textBox_Adresi.Size = new Size(100, 20);
            textBox_Adresi.TabIndex = 0;

            label_Aciklama.AutoSize = true;
            label_Aciklama.Location = new Point(9, 51);
            label_Aciklama.Name = Localization.StringTable.GetString358();
            label_Aciklama.Size = new Size(78, 13);
            label_Aciklama.TabIndex = 0;
            label_Aciklama.Text = Localization.StringTable.GetString359();

            label_Adresi.AutoSize = true;
            label_Adresi.Location = new Point(9, 24);
            label_Adresi.Name = Localization.StringTable.GetString309();
            label_Adresi.Size = new Size(64, 13);
            label_Adresi.TabIndex = 0;
            label_Adresi.Text = Localization.StringTable.GetString360();

            statusStrip1.Location = new Point(0, 108);
            statusStrip1.Name = Localization.StringTable.GetString130();
            statusStrip1.Size = new Size(220, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = Localization.StringTable.GetString130();

            AcceptButton = ekleTagButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(220, 130);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox_Tag);
            Icon = (Icon)resources.GetObject(Localization.StringTable.GetString338());
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Localization.StringTable.GetString361();
            StartPosition = FormStartPosition.CenterScreen;
            Text = Localization.StringTable.GetString362();
            Load += new EventHandler(Load_SecimForm);
            groupBox_Tag.ResumeLayout(false);
            groupBox_Tag.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
