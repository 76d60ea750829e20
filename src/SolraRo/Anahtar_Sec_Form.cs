/*
 * A dialog that lists the strings returned by Tools.HDD_ID_Listesi in a one-column grid and lets
 * the user pick one, pick nothing, or leave. The result is passed back through the public fields
 * sonuc and secimYapildi, which the caller reads after the form closes. The choose button copies
 * the selected row's Tag into sonuc. The empty-choice button sets sonuc to null and still marks
 * the choice as made. The exit button only closes the form, so secimYapildi is how a caller tells
 * "chose nothing" apart from "cancelled".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolraRo
{
    public class Anahtar_Sec_Form : Form
    {
        private Button butonCikis;
        private Button butonSec;
        private GroupBox groupBox_Secim;
        public DataGridView dataGridView_SelectBox;
        private DataGridViewTextBoxColumn Column_Anahtar;
        private Label label_Baslik;
        private Button butonBosSec;
        private IContainer components = null;

        public Anahtar_Sec_Form()
        {
            InitializeComponent();
        }


        // DEĞİŞKENLER ##############################################################
        #region Değişkenler

        public string sonuc = null;
        /// <summary>
        /// Set to true by both the choose and the empty-choice buttons. It stays false when the
        /// form is closed with the exit button.
        /// </summary>
        public bool secimYapildi = false;

        string[] hdd_serialList = null;

        #endregion


        // FORM ELEMANLARININ SOURCU ####################################################
        #region Form elemanlarının sourcekodu


        private void Anahtar_Sec_Form_Load(object sender, EventArgs e)
        {
            hdd_serialList = Tools.HDD_ID_Listesi();

            // When the list is null the grid stays empty, and the choose button can then only show
            // its warning.
            if (hdd_serialList != null)
            {
                for (int i = 0; i < hdd_serialList.Length; i++)
                {   // Donanım parçalarını yükle

                    // Each string fills the row's single cell and is also stored as the row Tag,
                    // which butonSec_Click reads back.
                    object[] parametersArray = new object[] { hdd_serialList[i] };
                    // Gridde yeni satır oluştur

                    int rowID = dataGridView_SelectBox.Rows.Add(parametersArray);
                    // Gridde Atama yap

                    dataGridView_SelectBox.Rows[rowID].Tag = hdd_serialList[i];
                }

            }

        }
        private void butonSec_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and FullRowSelect is on, so at most one row can be selected and
            // index 0 is the user's choice.
            if (dataGridView_SelectBox.SelectedRows.Count == 0)
            {   // Hiçbirşey seçilmemiş

                MessageBox.Show(Localization.StringTable.GetString340(), Localization.StringTable.GetString111(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {   // Donanım seçilmiş.
                sonuc = dataGridView_SelectBox.SelectedRows[0].Tag.ToString();

                secimYapildi = true;

                Close();
            }

        }
        private void butonCikis_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void butonBosSec_Click(object sender, EventArgs e)
        {
            // A null result together with a true flag means a deliberate empty choice, not a
            // cancel.
            sonuc = null;
            secimYapildi = true;
            Close();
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
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle();
            butonCikis = new Button();
            butonSec = new Button();
            groupBox_Secim = new GroupBox();
            label_Baslik = new Label();
            dataGridView_SelectBox = new DataGridView();
            Column_Anahtar = new DataGridViewTextBoxColumn();
            butonBosSec = new Button();
            groupBox_Secim.SuspendLayout();
            ((ISupportInitialize)dataGridView_SelectBox).BeginInit();
            SuspendLayout();

            butonCikis.DialogResult = DialogResult.Cancel;
            butonCikis.Font = new Font(Localization.StringTable.GetString53(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            butonCikis.Image = Channels.Icons.audi;
            butonCikis.ImageAlign = ContentAlignment.MiddleRight;
            butonCikis.Location = new Point(90, 378);
            butonCikis.Name = Localization.StringTable.GetString54();
            butonCikis.Size = new Size(75, 34);
            butonCikis.TabIndex = 34;
            butonCikis.Text = Localization.StringTable.GetString55();
            butonCikis.TextImageRelation = TextImageRelation.ImageBeforeText;
            butonCikis.UseVisualStyleBackColor = true;
            butonCikis.Click += new EventHandler(butonCikis_Click);

            butonSec.Font = new Font(Localization.StringTable.GetString53(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            butonSec.Image = Channels.Icons.aygit;
            butonSec.ImageAlign = ContentAlignment.MiddleRight;
            butonSec.Location = new Point(13, 378);
            butonSec.Name = Localization.StringTable.GetString56();
            butonSec.Size = new Size(75, 34);
            butonSec.TabIndex = 33;
            butonSec.Text = Localization.StringTable.GetString341();
            butonSec.TextImageRelation = TextImageRelation.ImageBeforeText;
            butonSec.UseVisualStyleBackColor = true;
            butonSec.Click += new EventHandler(butonSec_Click);

            groupBox_Secim.Controls.Add(label_Baslik);
            groupBox_Secim.Controls.Add(dataGridView_SelectBox);
            groupBox_Secim.Location = new Point(6, 4);
            groupBox_Secim.Name = Localization.StringTable.GetString52();
            groupBox_Secim.Size = new Size(316, 368);
            groupBox_Secim.TabIndex = 32;
            groupBox_Secim.TabStop = false;

            label_Baslik.BackColor = SystemColors.ActiveCaption;
            label_Baslik.BorderStyle = BorderStyle.FixedSingle;
            label_Baslik.Font = new Font(Localization.StringTable.GetString53(), 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            label_Baslik.Location = new Point(8, 18);
            label_Baslik.Name = Localization.StringTable.GetString258();
            label_Baslik.Size = new Size(302, 24);
            label_Baslik.TabIndex = 37;
            label_Baslik.Text = Localization.StringTable.GetString342();
            label_Baslik.TextAlign = ContentAlignment.MiddleCenter;

            dataGridView_SelectBox.AllowUserToAddRows = false;
            dataGridView_SelectBox.AllowUserToDeleteRows = false;
            dataGridView_SelectBox.AllowUserToResizeColumns = false;
            dataGridView_SelectBox.AllowUserToResizeRows = false;
            dataGridView_SelectBox.BackgroundColor = Color.LightSteelBlue;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font(Localization.StringTable.GetString53(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_SelectBox.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            dataGridView_SelectBox.ColumnHeadersHeight = 25;
            dataGridView_SelectBox.ColumnHeadersVisible = false;
            dataGridView_SelectBox.Columns.AddRange(new DataGridViewColumn[] { Column_Anahtar });
            dataGridView_SelectBox.Location = new Point(8, 44);
            dataGridView_SelectBox.MultiSelect = false;
            dataGridView_SelectBox.Name = Localization.StringTable.GetString343();
            dataGridView_SelectBox.ReadOnly = true;
            dataGridView_SelectBox.RowHeadersVisible = false;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.BackColor = Color.SkyBlue;
            rowsStyle.Font = new Font(Localization.StringTable.GetString53(), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            rowsStyle.SelectionBackColor = Color.DeepSkyBlue;
            rowsStyle.SelectionForeColor = Color.Black;
            dataGridView_SelectBox.RowsDefaultCellStyle = rowsStyle;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.Font = new Font(Localization.StringTable.GetString53(), 10f, FontStyle.Bold);
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dataGridView_SelectBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView_SelectBox.RowTemplate.Height = 40;
            dataGridView_SelectBox.RowTemplate.Resizable = DataGridViewTriState.False;
            dataGridView_SelectBox.ScrollBars = ScrollBars.Vertical;
            dataGridView_SelectBox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_SelectBox.Size = new Size(302, 312);
            dataGridView_SelectBox.TabIndex = 21;

            columnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column_Anahtar.DefaultCellStyle = columnStyle;
            Column_Anahtar.HeaderText = Localization.StringTable.GetString201();
            Column_Anahtar.Name = Localization.StringTable.GetString344();
            Column_Anahtar.ReadOnly = true;
            Column_Anahtar.Resizable = DataGridViewTriState.False;
            Column_Anahtar.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column_Anahtar.Width = 250;

            butonBosSec.Font = new Font(Localization.StringTable.GetString53(), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            butonBosSec.Image = Channels.Icons.bmw;
            butonBosSec.ImageAlign = ContentAlignment.MiddleRight;
            butonBosSec.Location = new Point(243, 378);
            butonBosSec.Name = Localization.StringTable.GetString345();
            butonBosSec.Size = new Size(73, 34);
            butonBosSec.TabIndex = 35;
            butonBosSec.Text = Localization.StringTable.GetString346();
            butonBosSec.TextImageRelation = TextImageRelation.ImageBeforeText;
            butonBosSec.UseVisualStyleBackColor = true;
            butonBosSec.Click += new EventHandler(butonBosSec_Click);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(215, 215, 215);
            ClientSize = new Size(334, 420);
            ControlBox = false;
            Controls.Add(butonBosSec);
            Controls.Add(butonCikis);
            Controls.Add(butonSec);
            Controls.Add(groupBox_Secim);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Localization.StringTable.GetString347();
            StartPosition = FormStartPosition.CenterScreen;
            Text = Localization.StringTable.GetString301();
            Load += new EventHandler(Anahtar_Sec_Form_Load);
            groupBox_Secim.ResumeLayout(false);
            ((ISupportInitialize)dataGridView_SelectBox).EndInit();
            ResumeLayout(false);
        }

    }
}
