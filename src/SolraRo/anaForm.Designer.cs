namespace SolraRo
{
    partial class anaForm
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
            this.components = new System.ComponentModel.Container();

            this.tabControl_Ana = new System.Windows.Forms.TabControl();
            this.tabPage_Taglar = new System.Windows.Forms.TabPage();
            this.tabPage_Ayarlar = new System.Windows.Forms.TabPage();
            this.tabPage_Aktivasyon = new System.Windows.Forms.TabPage();
            this.dataGridView_PLC = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Deger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listBox_Alarm = new System.Windows.Forms.ListBox();
            this.groupBox_PLC = new System.Windows.Forms.GroupBox();
            this.groupBox_ServerPort = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_PLC = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Bekleme = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Hiz = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Network = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Lisans = new System.Windows.Forms.ToolStripStatusLabel();
            this.button_TagEkle = new System.Windows.Forms.Button();
            this.button_DegerDegistir = new System.Windows.Forms.Button();
            this.button_TagSil = new System.Windows.Forms.Button();
            this.label_PLC_IP = new System.Windows.Forms.Label();
            this.textBox_COM_IP_1 = new System.Windows.Forms.TextBox();
            this.textBox_COM_IP_2 = new System.Windows.Forms.TextBox();
            this.textBox_COM_3 = new System.Windows.Forms.TextBox();
            this.textBox_COM_IP_4 = new System.Windows.Forms.TextBox();
            this.label_Rack = new System.Windows.Forms.Label();
            this.numericUpDown_Rack_or_TCP_Port = new System.Windows.Forms.NumericUpDown();
            this.label_Slot = new System.Windows.Forms.Label();
            this.numericUpDown_Slot = new System.Windows.Forms.NumericUpDown();
            this.label_Hiz = new System.Windows.Forms.Label();
            this.numericUpDown_PLC_den_Veri_Alma_Hizi = new System.Windows.Forms.NumericUpDown();
            this.label_KomutPort = new System.Windows.Forms.Label();
            this.numericUpDown_KanalKomutPort = new System.Windows.Forms.NumericUpDown();
            this.label_HMI_IP = new System.Windows.Forms.Label();
            this.textBox_HMI_IP_1 = new System.Windows.Forms.TextBox();
            this.textBox_HMI_IP_2 = new System.Windows.Forms.TextBox();
            this.textBox_HMI_IP_3 = new System.Windows.Forms.TextBox();
            this.textBox_HMI_IP_4 = new System.Windows.Forms.TextBox();
            this.radioButton_Online = new System.Windows.Forms.RadioButton();
            this.radioButton_Offline = new System.Windows.Forms.RadioButton();
            this.button_AyarKaydet = new System.Windows.Forms.Button();
            this.dataGridView_ServerPort = new System.Windows.Forms.DataGridView();
            this.label_YeniPort = new System.Windows.Forms.Label();
            this.numericUpDown_YeniPort = new System.Windows.Forms.NumericUpDown();
            this.label_PortAciklama = new System.Windows.Forms.Label();
            this.textBox_PortAciklama = new System.Windows.Forms.TextBox();
            this.button_PortEkle = new System.Windows.Forms.Button();
            this.button_PortSil = new System.Windows.Forms.Button();
            this.button_PortAktif = new System.Windows.Forms.Button();
            this.label_LisansTipi = new System.Windows.Forms.Label();
            this.comboBox_LisansTipi = new System.Windows.Forms.ComboBox();
            this.label_Anahtar = new System.Windows.Forms.Label();
            this.textBox_Anahtar = new System.Windows.Forms.TextBox();
            this.button_AnahtarSec = new System.Windows.Forms.Button();
            this.label_AktivasyonCode = new System.Windows.Forms.Label();
            this.textBox_AktivasyonCode = new System.Windows.Forms.TextBox();
            this.button_Aktivasyon = new System.Windows.Forms.Button();
            this.label_AktivasyonDurum = new System.Windows.Forms.Label();
            this.timer_Ekran = new System.Windows.Forms.Timer(this.components);
            this.tabControl_Ana.SuspendLayout();
            this.tabPage_Taglar.SuspendLayout();
            this.tabPage_Ayarlar.SuspendLayout();
            this.tabPage_Aktivasyon.SuspendLayout();
            this.groupBox_PLC.SuspendLayout();
            this.groupBox_ServerPort.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rack_or_TCP_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Slot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PLC_den_Veri_Alma_Hizi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_KanalKomutPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YeniPort)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Ana
            // 
            this.tabControl_Ana.Controls.Add(this.tabPage_Taglar);
            this.tabControl_Ana.Controls.Add(this.tabPage_Ayarlar);
            this.tabControl_Ana.Controls.Add(this.tabPage_Aktivasyon);
            this.tabControl_Ana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Ana.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Ana.Name = "tabControl_Ana";
            this.tabControl_Ana.SelectedIndex = 0;
            this.tabControl_Ana.Size = new System.Drawing.Size(800, 518);
            this.tabControl_Ana.TabIndex = 0;
            // 
            // tabPage_Taglar
            // 
            this.tabPage_Taglar.Controls.Add(this.dataGridView_PLC);
            this.tabPage_Taglar.Controls.Add(this.listBox_Alarm);
            this.tabPage_Taglar.Controls.Add(this.button_TagEkle);
            this.tabPage_Taglar.Controls.Add(this.button_DegerDegistir);
            this.tabPage_Taglar.Controls.Add(this.button_TagSil);
            this.tabPage_Taglar.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Taglar.Name = "tabPage_Taglar";
            this.tabPage_Taglar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Taglar.Size = new System.Drawing.Size(792, 492);
            this.tabPage_Taglar.TabIndex = 0;
            this.tabPage_Taglar.Text = "Taglar";
            this.tabPage_Taglar.UseVisualStyleBackColor = true;
            // 
            // tabPage_Ayarlar
            // 
            this.tabPage_Ayarlar.Controls.Add(this.groupBox_PLC);
            this.tabPage_Ayarlar.Controls.Add(this.groupBox_ServerPort);
            this.tabPage_Ayarlar.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Ayarlar.Name = "tabPage_Ayarlar";
            this.tabPage_Ayarlar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Ayarlar.Size = new System.Drawing.Size(792, 492);
            this.tabPage_Ayarlar.TabIndex = 1;
            this.tabPage_Ayarlar.Text = "Ayarlar";
            this.tabPage_Ayarlar.UseVisualStyleBackColor = true;
            // 
            // tabPage_Aktivasyon
            // 
            this.tabPage_Aktivasyon.Controls.Add(this.label_LisansTipi);
            this.tabPage_Aktivasyon.Controls.Add(this.comboBox_LisansTipi);
            this.tabPage_Aktivasyon.Controls.Add(this.label_Anahtar);
            this.tabPage_Aktivasyon.Controls.Add(this.textBox_Anahtar);
            this.tabPage_Aktivasyon.Controls.Add(this.button_AnahtarSec);
            this.tabPage_Aktivasyon.Controls.Add(this.label_AktivasyonCode);
            this.tabPage_Aktivasyon.Controls.Add(this.textBox_AktivasyonCode);
            this.tabPage_Aktivasyon.Controls.Add(this.button_Aktivasyon);
            this.tabPage_Aktivasyon.Controls.Add(this.label_AktivasyonDurum);
            this.tabPage_Aktivasyon.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Aktivasyon.Name = "tabPage_Aktivasyon";
            this.tabPage_Aktivasyon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Aktivasyon.Size = new System.Drawing.Size(792, 492);
            this.tabPage_Aktivasyon.TabIndex = 2;
            this.tabPage_Aktivasyon.Text = "Aktivasyon";
            this.tabPage_Aktivasyon.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PLC
            // 
            this.dataGridView_PLC.AllowUserToAddRows = false;
            this.dataGridView_PLC.AllowUserToDeleteRows = false;
            this.dataGridView_PLC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_Adres,
            this.Column_Aciklama,
            this.Column_Deger});
            this.dataGridView_PLC.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_PLC.MultiSelect = false;
            this.dataGridView_PLC.Name = "dataGridView_PLC";
            this.dataGridView_PLC.ReadOnly = true;
            this.dataGridView_PLC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLC.Size = new System.Drawing.Size(600, 330);
            this.dataGridView_PLC.TabIndex = 0;
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "ID";
            // DataGrid_SecimYap finds a tag's row by this column name.
            this.Column_ID.Name = Localization.StringTable.GetString198();
            this.Column_ID.Width = 50;
            // 
            // Column_Adres
            // 
            this.Column_Adres.HeaderText = "Adres";
            this.Column_Adres.Name = "Column_Adres";
            this.Column_Adres.Width = 170;
            // 
            // Column_Aciklama
            // 
            this.Column_Aciklama.HeaderText = "Açıklama";
            this.Column_Aciklama.Name = "Column_Aciklama";
            this.Column_Aciklama.Width = 200;
            // 
            // Column_Deger
            // 
            this.Column_Deger.HeaderText = "Değer";
            this.Column_Deger.Name = "Column_Deger";
            this.Column_Deger.Width = 130;
            // 
            // listBox_Alarm
            // 
            this.listBox_Alarm.FormattingEnabled = true;
            this.listBox_Alarm.HorizontalScrollbar = true;
            this.listBox_Alarm.Location = new System.Drawing.Point(6, 342);
            this.listBox_Alarm.Name = "listBox_Alarm";
            this.listBox_Alarm.Size = new System.Drawing.Size(776, 134);
            this.listBox_Alarm.TabIndex = 4;
            // 
            // groupBox_PLC
            // 
            this.groupBox_PLC.Controls.Add(this.label_PLC_IP);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_1);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_2);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_3);
            this.groupBox_PLC.Controls.Add(this.textBox_COM_IP_4);
            this.groupBox_PLC.Controls.Add(this.label_Rack);
            this.groupBox_PLC.Controls.Add(this.numericUpDown_Rack_or_TCP_Port);
            this.groupBox_PLC.Controls.Add(this.label_Slot);
            this.groupBox_PLC.Controls.Add(this.numericUpDown_Slot);
            this.groupBox_PLC.Controls.Add(this.label_Hiz);
            this.groupBox_PLC.Controls.Add(this.numericUpDown_PLC_den_Veri_Alma_Hizi);
            this.groupBox_PLC.Controls.Add(this.label_KomutPort);
            this.groupBox_PLC.Controls.Add(this.numericUpDown_KanalKomutPort);
            this.groupBox_PLC.Controls.Add(this.label_HMI_IP);
            this.groupBox_PLC.Controls.Add(this.textBox_HMI_IP_1);
            this.groupBox_PLC.Controls.Add(this.textBox_HMI_IP_2);
            this.groupBox_PLC.Controls.Add(this.textBox_HMI_IP_3);
            this.groupBox_PLC.Controls.Add(this.textBox_HMI_IP_4);
            this.groupBox_PLC.Controls.Add(this.radioButton_Online);
            this.groupBox_PLC.Controls.Add(this.radioButton_Offline);
            this.groupBox_PLC.Controls.Add(this.button_AyarKaydet);
            this.groupBox_PLC.Location = new System.Drawing.Point(6, 6);
            this.groupBox_PLC.Name = "groupBox_PLC";
            this.groupBox_PLC.Size = new System.Drawing.Size(320, 256);
            this.groupBox_PLC.TabIndex = 0;
            this.groupBox_PLC.TabStop = false;
            this.groupBox_PLC.Text = "PLC ve HMI";
            // 
            // groupBox_ServerPort
            // 
            this.groupBox_ServerPort.Controls.Add(this.dataGridView_ServerPort);
            this.groupBox_ServerPort.Controls.Add(this.label_YeniPort);
            this.groupBox_ServerPort.Controls.Add(this.numericUpDown_YeniPort);
            this.groupBox_ServerPort.Controls.Add(this.label_PortAciklama);
            this.groupBox_ServerPort.Controls.Add(this.textBox_PortAciklama);
            this.groupBox_ServerPort.Controls.Add(this.button_PortEkle);
            this.groupBox_ServerPort.Controls.Add(this.button_PortSil);
            this.groupBox_ServerPort.Controls.Add(this.button_PortAktif);
            this.groupBox_ServerPort.Location = new System.Drawing.Point(332, 6);
            this.groupBox_ServerPort.Name = "groupBox_ServerPort";
            this.groupBox_ServerPort.Size = new System.Drawing.Size(452, 284);
            this.groupBox_ServerPort.TabIndex = 1;
            this.groupBox_ServerPort.TabStop = false;
            this.groupBox_ServerPort.Text = "Diğer Uygulamalar İçin Server Portlar";
            // 
            // button_TagEkle
            // 
            this.button_TagEkle.Location = new System.Drawing.Point(612, 6);
            this.button_TagEkle.Name = "button_TagEkle";
            this.button_TagEkle.Size = new System.Drawing.Size(170, 28);
            this.button_TagEkle.TabIndex = 1;
            this.button_TagEkle.Text = "Geçici Tag Ekle";
            this.button_TagEkle.UseVisualStyleBackColor = true;
            this.button_TagEkle.Click += new System.EventHandler(this.button_TagEkle_Click);
            // 
            // button_DegerDegistir
            // 
            this.button_DegerDegistir.Location = new System.Drawing.Point(612, 40);
            this.button_DegerDegistir.Name = "button_DegerDegistir";
            this.button_DegerDegistir.Size = new System.Drawing.Size(170, 28);
            this.button_DegerDegistir.TabIndex = 2;
            this.button_DegerDegistir.Text = "Değer Değiştir";
            this.button_DegerDegistir.UseVisualStyleBackColor = true;
            this.button_DegerDegistir.Click += new System.EventHandler(this.button_DegerDegistir_Click);
            // 
            // button_TagSil
            // 
            this.button_TagSil.Location = new System.Drawing.Point(612, 74);
            this.button_TagSil.Name = "button_TagSil";
            this.button_TagSil.Size = new System.Drawing.Size(170, 28);
            this.button_TagSil.TabIndex = 3;
            this.button_TagSil.Text = "Tag Sil";
            this.button_TagSil.UseVisualStyleBackColor = true;
            this.button_TagSil.Click += new System.EventHandler(this.button_TagSil_Click);
            // 
            // label_PLC_IP
            // 
            this.label_PLC_IP.AutoSize = true;
            this.label_PLC_IP.Location = new System.Drawing.Point(10, 24);
            this.label_PLC_IP.Name = "label_PLC_IP";
            this.label_PLC_IP.Size = new System.Drawing.Size(80, 13);
            this.label_PLC_IP.Text = "PLC IP";
            // 
            // textBox_COM_IP_1
            // 
            this.textBox_COM_IP_1.Location = new System.Drawing.Point(120, 20);
            this.textBox_COM_IP_1.Name = "textBox_COM_IP_1";
            this.textBox_COM_IP_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_COM_IP_1.TabIndex = 0;
            // 
            // textBox_COM_IP_2
            // 
            this.textBox_COM_IP_2.Location = new System.Drawing.Point(165, 20);
            this.textBox_COM_IP_2.Name = "textBox_COM_IP_2";
            this.textBox_COM_IP_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_COM_IP_2.TabIndex = 1;
            // 
            // textBox_COM_3
            // 
            this.textBox_COM_3.Location = new System.Drawing.Point(210, 20);
            this.textBox_COM_3.Name = "textBox_COM_3";
            this.textBox_COM_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_COM_3.TabIndex = 2;
            // 
            // textBox_COM_IP_4
            // 
            this.textBox_COM_IP_4.Location = new System.Drawing.Point(255, 20);
            this.textBox_COM_IP_4.Name = "textBox_COM_IP_4";
            this.textBox_COM_IP_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_COM_IP_4.TabIndex = 3;
            // 
            // label_Rack
            // 
            this.label_Rack.AutoSize = true;
            this.label_Rack.Location = new System.Drawing.Point(10, 52);
            this.label_Rack.Name = "label_Rack";
            this.label_Rack.Size = new System.Drawing.Size(80, 13);
            this.label_Rack.Text = "Rack / TCP Port";
            // 
            // numericUpDown_Rack_or_TCP_Port
            // 
            this.numericUpDown_Rack_or_TCP_Port.Location = new System.Drawing.Point(120, 48);
            this.numericUpDown_Rack_or_TCP_Port.Name = "numericUpDown_Rack_or_TCP_Port";
            this.numericUpDown_Rack_or_TCP_Port.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Rack_or_TCP_Port.TabIndex = 4;
            this.numericUpDown_Rack_or_TCP_Port.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_Rack_or_TCP_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // label_Slot
            // 
            this.label_Slot.AutoSize = true;
            this.label_Slot.Location = new System.Drawing.Point(10, 80);
            this.label_Slot.Name = "label_Slot";
            this.label_Slot.Size = new System.Drawing.Size(80, 13);
            this.label_Slot.Text = "Slot";
            // 
            // numericUpDown_Slot
            // 
            this.numericUpDown_Slot.Location = new System.Drawing.Point(120, 76);
            this.numericUpDown_Slot.Name = "numericUpDown_Slot";
            this.numericUpDown_Slot.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Slot.TabIndex = 5;
            this.numericUpDown_Slot.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_Slot.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            // 
            // label_Hiz
            // 
            this.label_Hiz.AutoSize = true;
            this.label_Hiz.Location = new System.Drawing.Point(10, 108);
            this.label_Hiz.Name = "label_Hiz";
            this.label_Hiz.Size = new System.Drawing.Size(80, 13);
            this.label_Hiz.Text = "Okuma Hızı (ms)";
            // 
            // numericUpDown_PLC_den_Veri_Alma_Hizi
            // 
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.Location = new System.Drawing.Point(120, 104);
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.Name = "numericUpDown_PLC_den_Veri_Alma_Hizi";
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.TabIndex = 6;
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_PLC_den_Veri_Alma_Hizi.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            // 
            // label_KomutPort
            // 
            this.label_KomutPort.AutoSize = true;
            this.label_KomutPort.Location = new System.Drawing.Point(10, 136);
            this.label_KomutPort.Name = "label_KomutPort";
            this.label_KomutPort.Size = new System.Drawing.Size(80, 13);
            this.label_KomutPort.Text = "Komut Portu";
            // 
            // numericUpDown_KanalKomutPort
            // 
            this.numericUpDown_KanalKomutPort.Location = new System.Drawing.Point(120, 132);
            this.numericUpDown_KanalKomutPort.Name = "numericUpDown_KanalKomutPort";
            this.numericUpDown_KanalKomutPort.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_KanalKomutPort.TabIndex = 7;
            this.numericUpDown_KanalKomutPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_KanalKomutPort.Maximum = new decimal(new int[] { 65533, 0, 0, 0 });
            // 
            // label_HMI_IP
            // 
            this.label_HMI_IP.AutoSize = true;
            this.label_HMI_IP.Location = new System.Drawing.Point(10, 164);
            this.label_HMI_IP.Name = "label_HMI_IP";
            this.label_HMI_IP.Size = new System.Drawing.Size(80, 13);
            this.label_HMI_IP.Text = "HMI IP";
            // 
            // textBox_HMI_IP_1
            // 
            this.textBox_HMI_IP_1.Location = new System.Drawing.Point(120, 160);
            this.textBox_HMI_IP_1.Name = "textBox_HMI_IP_1";
            this.textBox_HMI_IP_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_HMI_IP_1.TabIndex = 8;
            this.textBox_HMI_IP_1.ReadOnly = true;
            // 
            // textBox_HMI_IP_2
            // 
            this.textBox_HMI_IP_2.Location = new System.Drawing.Point(165, 160);
            this.textBox_HMI_IP_2.Name = "textBox_HMI_IP_2";
            this.textBox_HMI_IP_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_HMI_IP_2.TabIndex = 9;
            this.textBox_HMI_IP_2.ReadOnly = true;
            // 
            // textBox_HMI_IP_3
            // 
            this.textBox_HMI_IP_3.Location = new System.Drawing.Point(210, 160);
            this.textBox_HMI_IP_3.Name = "textBox_HMI_IP_3";
            this.textBox_HMI_IP_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_HMI_IP_3.TabIndex = 10;
            this.textBox_HMI_IP_3.ReadOnly = true;
            // 
            // textBox_HMI_IP_4
            // 
            this.textBox_HMI_IP_4.Location = new System.Drawing.Point(255, 160);
            this.textBox_HMI_IP_4.Name = "textBox_HMI_IP_4";
            this.textBox_HMI_IP_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_HMI_IP_4.TabIndex = 11;
            this.textBox_HMI_IP_4.ReadOnly = true;
            // 
            // radioButton_Online
            // 
            this.radioButton_Online.AutoSize = true;
            this.radioButton_Online.Location = new System.Drawing.Point(10, 190);
            this.radioButton_Online.Name = "radioButton_Online";
            this.radioButton_Online.Size = new System.Drawing.Size(90, 17);
            this.radioButton_Online.TabIndex = 12;
            this.radioButton_Online.Text = "Online";
            this.radioButton_Online.UseVisualStyleBackColor = true;
            this.radioButton_Online.CheckedChanged += new System.EventHandler(this.radioButton_CalismaTipi_CheckedChanged);
            // 
            // radioButton_Offline
            // 
            this.radioButton_Offline.AutoSize = true;
            this.radioButton_Offline.Location = new System.Drawing.Point(110, 190);
            this.radioButton_Offline.Name = "radioButton_Offline";
            this.radioButton_Offline.Size = new System.Drawing.Size(90, 17);
            this.radioButton_Offline.TabIndex = 13;
            this.radioButton_Offline.Text = "Offline";
            this.radioButton_Offline.UseVisualStyleBackColor = true;
            this.radioButton_Offline.CheckedChanged += new System.EventHandler(this.radioButton_CalismaTipi_CheckedChanged);
            // 
            // button_AyarKaydet
            // 
            this.button_AyarKaydet.Location = new System.Drawing.Point(10, 216);
            this.button_AyarKaydet.Name = "button_AyarKaydet";
            this.button_AyarKaydet.Size = new System.Drawing.Size(290, 28);
            this.button_AyarKaydet.TabIndex = 14;
            this.button_AyarKaydet.Text = "Kaydet";
            this.button_AyarKaydet.UseVisualStyleBackColor = true;
            this.button_AyarKaydet.Click += new System.EventHandler(this.button_AyarKaydet_Click);
            // 
            // dataGridView_ServerPort
            // 
            this.dataGridView_ServerPort.AllowUserToAddRows = false;
            this.dataGridView_ServerPort.AllowUserToDeleteRows = false;
            this.dataGridView_ServerPort.MultiSelect = false;
            this.dataGridView_ServerPort.ReadOnly = true;
            this.dataGridView_ServerPort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ServerPort.Location = new System.Drawing.Point(10, 20);
            this.dataGridView_ServerPort.Name = "dataGridView_ServerPort";
            this.dataGridView_ServerPort.Size = new System.Drawing.Size(430, 190);
            this.dataGridView_ServerPort.TabIndex = 0;
            // 
            // label_YeniPort
            // 
            this.label_YeniPort.AutoSize = true;
            this.label_YeniPort.Location = new System.Drawing.Point(10, 222);
            this.label_YeniPort.Name = "label_YeniPort";
            this.label_YeniPort.Size = new System.Drawing.Size(80, 13);
            this.label_YeniPort.Text = "Port";
            // 
            // numericUpDown_YeniPort
            // 
            this.numericUpDown_YeniPort.Location = new System.Drawing.Point(60, 218);
            this.numericUpDown_YeniPort.Name = "numericUpDown_YeniPort";
            this.numericUpDown_YeniPort.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_YeniPort.TabIndex = 1;
            this.numericUpDown_YeniPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_YeniPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // label_PortAciklama
            // 
            this.label_PortAciklama.AutoSize = true;
            this.label_PortAciklama.Location = new System.Drawing.Point(150, 222);
            this.label_PortAciklama.Name = "label_PortAciklama";
            this.label_PortAciklama.Size = new System.Drawing.Size(80, 13);
            this.label_PortAciklama.Text = "Açıklama";
            // 
            // textBox_PortAciklama
            // 
            this.textBox_PortAciklama.Location = new System.Drawing.Point(215, 218);
            this.textBox_PortAciklama.Name = "textBox_PortAciklama";
            this.textBox_PortAciklama.Size = new System.Drawing.Size(225, 20);
            this.textBox_PortAciklama.TabIndex = 2;
            // 
            // button_PortEkle
            // 
            this.button_PortEkle.Location = new System.Drawing.Point(10, 246);
            this.button_PortEkle.Name = "button_PortEkle";
            this.button_PortEkle.Size = new System.Drawing.Size(140, 28);
            this.button_PortEkle.TabIndex = 3;
            this.button_PortEkle.Text = "Ekle";
            this.button_PortEkle.UseVisualStyleBackColor = true;
            this.button_PortEkle.Click += new System.EventHandler(this.button_PortEkle_Click);
            // 
            // button_PortSil
            // 
            this.button_PortSil.Location = new System.Drawing.Point(155, 246);
            this.button_PortSil.Name = "button_PortSil";
            this.button_PortSil.Size = new System.Drawing.Size(140, 28);
            this.button_PortSil.TabIndex = 4;
            this.button_PortSil.Text = "Sil";
            this.button_PortSil.UseVisualStyleBackColor = true;
            this.button_PortSil.Click += new System.EventHandler(this.button_PortSil_Click);
            // 
            // button_PortAktif
            // 
            this.button_PortAktif.Location = new System.Drawing.Point(300, 246);
            this.button_PortAktif.Name = "button_PortAktif";
            this.button_PortAktif.Size = new System.Drawing.Size(140, 28);
            this.button_PortAktif.TabIndex = 5;
            this.button_PortAktif.Text = "Aç / Kapat";
            this.button_PortAktif.UseVisualStyleBackColor = true;
            this.button_PortAktif.Click += new System.EventHandler(this.button_PortAktif_Click);
            // 
            // label_LisansTipi
            // 
            this.label_LisansTipi.AutoSize = true;
            this.label_LisansTipi.Location = new System.Drawing.Point(10, 20);
            this.label_LisansTipi.Name = "label_LisansTipi";
            this.label_LisansTipi.Size = new System.Drawing.Size(80, 13);
            this.label_LisansTipi.Text = "Lisans Tipi";
            // 
            // comboBox_LisansTipi
            // 
            this.comboBox_LisansTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LisansTipi.Items.AddRange(new object[] {
            "Ücretsiz",
            "Sadece TCP",
            "Tam Lisans"});
            this.comboBox_LisansTipi.Location = new System.Drawing.Point(130, 16);
            this.comboBox_LisansTipi.Name = "comboBox_LisansTipi";
            this.comboBox_LisansTipi.Size = new System.Drawing.Size(200, 21);
            this.comboBox_LisansTipi.TabIndex = 0;
            // 
            // label_Anahtar
            // 
            this.label_Anahtar.AutoSize = true;
            this.label_Anahtar.Location = new System.Drawing.Point(10, 50);
            this.label_Anahtar.Name = "label_Anahtar";
            this.label_Anahtar.Size = new System.Drawing.Size(80, 13);
            this.label_Anahtar.Text = "Anahtar";
            // 
            // textBox_Anahtar
            // 
            this.textBox_Anahtar.Location = new System.Drawing.Point(130, 46);
            this.textBox_Anahtar.Name = "textBox_Anahtar";
            this.textBox_Anahtar.Size = new System.Drawing.Size(300, 20);
            this.textBox_Anahtar.TabIndex = 1;
            this.textBox_Anahtar.ReadOnly = true;
            // 
            // button_AnahtarSec
            // 
            this.button_AnahtarSec.Location = new System.Drawing.Point(440, 44);
            this.button_AnahtarSec.Name = "button_AnahtarSec";
            this.button_AnahtarSec.Size = new System.Drawing.Size(150, 26);
            this.button_AnahtarSec.TabIndex = 2;
            this.button_AnahtarSec.Text = "Anahtar Seç";
            this.button_AnahtarSec.UseVisualStyleBackColor = true;
            this.button_AnahtarSec.Click += new System.EventHandler(this.button_AnahtarSec_Click);
            // 
            // label_AktivasyonCode
            // 
            this.label_AktivasyonCode.AutoSize = true;
            this.label_AktivasyonCode.Location = new System.Drawing.Point(10, 80);
            this.label_AktivasyonCode.Name = "label_AktivasyonCode";
            this.label_AktivasyonCode.Size = new System.Drawing.Size(80, 13);
            this.label_AktivasyonCode.Text = "Aktivasyon Kodu";
            // 
            // textBox_AktivasyonCode
            // 
            this.textBox_AktivasyonCode.Location = new System.Drawing.Point(130, 76);
            this.textBox_AktivasyonCode.Name = "textBox_AktivasyonCode";
            this.textBox_AktivasyonCode.Size = new System.Drawing.Size(460, 20);
            this.textBox_AktivasyonCode.TabIndex = 3;
            // 
            // button_Aktivasyon
            // 
            this.button_Aktivasyon.Location = new System.Drawing.Point(130, 106);
            this.button_Aktivasyon.Name = "button_Aktivasyon";
            this.button_Aktivasyon.Size = new System.Drawing.Size(200, 28);
            this.button_Aktivasyon.TabIndex = 4;
            this.button_Aktivasyon.Text = "Aktive Et";
            this.button_Aktivasyon.UseVisualStyleBackColor = true;
            this.button_Aktivasyon.Click += new System.EventHandler(this.button_Aktivasyon_Click);
            // 
            // label_AktivasyonDurum
            // 
            this.label_AktivasyonDurum.AutoSize = true;
            this.label_AktivasyonDurum.Location = new System.Drawing.Point(130, 146);
            this.label_AktivasyonDurum.Name = "label_AktivasyonDurum";
            this.label_AktivasyonDurum.Size = new System.Drawing.Size(80, 13);
            this.label_AktivasyonDurum.Text = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_PLC,
            this.toolStripStatusLabel_Bekleme,
            this.toolStripStatusLabel_Hiz,
            this.toolStripStatusLabel_Network,
            this.toolStripStatusLabel_Lisans});
            this.statusStrip1.Location = new System.Drawing.Point(0, 518);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel_PLC
            // 
            this.toolStripStatusLabel_PLC.Name = "toolStripStatusLabel_PLC";
            this.toolStripStatusLabel_PLC.Size = new System.Drawing.Size(120, 17);
            // 
            // toolStripStatusLabel_Bekleme
            // 
            this.toolStripStatusLabel_Bekleme.Name = "toolStripStatusLabel_Bekleme";
            this.toolStripStatusLabel_Bekleme.Size = new System.Drawing.Size(120, 17);
            // 
            // toolStripStatusLabel_Hiz
            // 
            this.toolStripStatusLabel_Hiz.Name = "toolStripStatusLabel_Hiz";
            this.toolStripStatusLabel_Hiz.Size = new System.Drawing.Size(120, 17);
            // 
            // toolStripStatusLabel_Network
            // 
            this.toolStripStatusLabel_Network.Name = "toolStripStatusLabel_Network";
            this.toolStripStatusLabel_Network.Size = new System.Drawing.Size(120, 17);
            // 
            // toolStripStatusLabel_Lisans
            // 
            this.toolStripStatusLabel_Lisans.Name = "toolStripStatusLabel_Lisans";
            this.toolStripStatusLabel_Lisans.Size = new System.Drawing.Size(120, 17);
            // 
            // timer_Ekran
            // 
            this.timer_Ekran.Interval = 500;
            this.timer_Ekran.Tick += new System.EventHandler(this.timer_Ekran_Tick);
            // 
            // anaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Controls.Add(this.tabControl_Ana);
            this.Controls.Add(this.statusStrip1);
            this.Name = "anaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLC - HMI Bağlantısı";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.anaForm_FormClosing);
            this.Load += new System.EventHandler(this.anaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rack_or_TCP_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Slot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PLC_den_Veri_Alma_Hizi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_KanalKomutPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YeniPort)).EndInit();
            this.tabControl_Ana.ResumeLayout(false);
            this.tabPage_Taglar.ResumeLayout(false);
            this.tabPage_Taglar.PerformLayout();
            this.tabPage_Ayarlar.ResumeLayout(false);
            this.tabPage_Ayarlar.PerformLayout();
            this.tabPage_Aktivasyon.ResumeLayout(false);
            this.tabPage_Aktivasyon.PerformLayout();
            this.groupBox_PLC.ResumeLayout(false);
            this.groupBox_PLC.PerformLayout();
            this.groupBox_ServerPort.ResumeLayout(false);
            this.groupBox_ServerPort.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Ana;
        private System.Windows.Forms.TabPage tabPage_Taglar;
        private System.Windows.Forms.TabPage tabPage_Ayarlar;
        private System.Windows.Forms.TabPage tabPage_Aktivasyon;
        public System.Windows.Forms.DataGridView dataGridView_PLC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Adres;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Deger;
        private System.Windows.Forms.ListBox listBox_Alarm;
        private System.Windows.Forms.GroupBox groupBox_PLC;
        private System.Windows.Forms.GroupBox groupBox_ServerPort;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_PLC;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Bekleme;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Hiz;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Network;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Lisans;
        private System.Windows.Forms.Button button_TagEkle;
        private System.Windows.Forms.Button button_DegerDegistir;
        private System.Windows.Forms.Button button_TagSil;
        private System.Windows.Forms.Label label_PLC_IP;
        public System.Windows.Forms.TextBox textBox_COM_IP_1;
        public System.Windows.Forms.TextBox textBox_COM_IP_2;
        public System.Windows.Forms.TextBox textBox_COM_3;
        public System.Windows.Forms.TextBox textBox_COM_IP_4;
        private System.Windows.Forms.Label label_Rack;
        public System.Windows.Forms.NumericUpDown numericUpDown_Rack_or_TCP_Port;
        private System.Windows.Forms.Label label_Slot;
        public System.Windows.Forms.NumericUpDown numericUpDown_Slot;
        private System.Windows.Forms.Label label_Hiz;
        public System.Windows.Forms.NumericUpDown numericUpDown_PLC_den_Veri_Alma_Hizi;
        private System.Windows.Forms.Label label_KomutPort;
        public System.Windows.Forms.NumericUpDown numericUpDown_KanalKomutPort;
        private System.Windows.Forms.Label label_HMI_IP;
        public System.Windows.Forms.TextBox textBox_HMI_IP_1;
        public System.Windows.Forms.TextBox textBox_HMI_IP_2;
        public System.Windows.Forms.TextBox textBox_HMI_IP_3;
        public System.Windows.Forms.TextBox textBox_HMI_IP_4;
        public System.Windows.Forms.RadioButton radioButton_Online;
        public System.Windows.Forms.RadioButton radioButton_Offline;
        private System.Windows.Forms.Button button_AyarKaydet;
        private System.Windows.Forms.DataGridView dataGridView_ServerPort;
        private System.Windows.Forms.Label label_YeniPort;
        private System.Windows.Forms.NumericUpDown numericUpDown_YeniPort;
        private System.Windows.Forms.Label label_PortAciklama;
        private System.Windows.Forms.TextBox textBox_PortAciklama;
        private System.Windows.Forms.Button button_PortEkle;
        private System.Windows.Forms.Button button_PortSil;
        private System.Windows.Forms.Button button_PortAktif;
        private System.Windows.Forms.Label label_LisansTipi;
        public System.Windows.Forms.ComboBox comboBox_LisansTipi;
        private System.Windows.Forms.Label label_Anahtar;
        public System.Windows.Forms.TextBox textBox_Anahtar;
        private System.Windows.Forms.Button button_AnahtarSec;
        private System.Windows.Forms.Label label_AktivasyonCode;
        public System.Windows.Forms.TextBox textBox_AktivasyonCode;
        private System.Windows.Forms.Button button_Aktivasyon;
        private System.Windows.Forms.Label label_AktivasyonDurum;
        private System.Windows.Forms.Timer timer_Ekran;
    }
}
