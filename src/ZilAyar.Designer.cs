namespace WindowsFormsApp4
{
    partial class ZilAyar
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
            System.Windows.Forms.Label saatLabel;
            System.Windows.Forms.Label dakikaLabel;
            System.Windows.Forms.Label sureLabel;
            System.Windows.Forms.Label pztLabel;
            System.Windows.Forms.Label salLabel;
            System.Windows.Forms.Label çarLabel;
            System.Windows.Forms.Label perLabel;
            System.Windows.Forms.Label cumLabel;
            System.Windows.Forms.Label cmtLabel;
            System.Windows.Forms.Label pazLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZilAyar));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.saatTextBox = new System.Windows.Forms.TextBox();
            this.dakikaTextBox = new System.Windows.Forms.TextBox();
            this.sureTextBox = new System.Windows.Forms.TextBox();
            this.pztCheckBox = new System.Windows.Forms.CheckBox();
            this.salCheckBox = new System.Windows.Forms.CheckBox();
            this.carCheckBox = new System.Windows.Forms.CheckBox();
            this.perCheckBox = new System.Windows.Forms.CheckBox();
            this.cumCheckBox = new System.Windows.Forms.CheckBox();
            this.cmtCheckBox = new System.Windows.Forms.CheckBox();
            this.pazCheckBox = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.materialRadioButton3 = new MaterialSkin.Controls.MaterialRadioButton();
            this.materialRadioButton2 = new MaterialSkin.Controls.MaterialRadioButton();
            this.materialRadioButton1 = new MaterialSkin.Controls.MaterialRadioButton();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.materialRaisedButton1 = new MaterialSkin.Controls.MaterialRaisedButton();
            this.DtNowTime = new System.Windows.Forms.TextBox();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.button3 = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.ZilValData = new System.Windows.Forms.DataGridView();
            this.Saat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dakika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pzt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Car = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Per = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cum = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cmt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Paz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hakkındaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bravazoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ralreZaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welvaViaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yÜKLEMELERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBDRIVERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nasılGüncellerimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vMS01UVer3FirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vMSUSBVersionKontrolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BAGLANTISEMASIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vMS01UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vMS03UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button8 = new System.Windows.Forms.Button();
            saatLabel = new System.Windows.Forms.Label();
            dakikaLabel = new System.Windows.Forms.Label();
            sureLabel = new System.Windows.Forms.Label();
            pztLabel = new System.Windows.Forms.Label();
            salLabel = new System.Windows.Forms.Label();
            çarLabel = new System.Windows.Forms.Label();
            perLabel = new System.Windows.Forms.Label();
            cumLabel = new System.Windows.Forms.Label();
            cmtLabel = new System.Windows.Forms.Label();
            pazLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZilValData)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // saatLabel
            // 
            saatLabel.AutoSize = true;
            saatLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            saatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            saatLabel.Location = new System.Drawing.Point(19, 22);
            saatLabel.Name = "saatLabel";
            saatLabel.Size = new System.Drawing.Size(59, 25);
            saatLabel.TabIndex = 42;
            saatLabel.Text = "Saat:";
            saatLabel.Click += new System.EventHandler(this.saatLabel_Click);
            // 
            // dakikaLabel
            // 
            dakikaLabel.AutoSize = true;
            dakikaLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            dakikaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dakikaLabel.Location = new System.Drawing.Point(159, 25);
            dakikaLabel.Name = "dakikaLabel";
            dakikaLabel.Size = new System.Drawing.Size(18, 25);
            dakikaLabel.TabIndex = 44;
            dakikaLabel.Text = ":";
            dakikaLabel.Click += new System.EventHandler(this.dakikaLabel_Click);
            // 
            // sureLabel
            // 
            sureLabel.AutoSize = true;
            sureLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            sureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            sureLabel.Location = new System.Drawing.Point(19, 70);
            sureLabel.Name = "sureLabel";
            sureLabel.Size = new System.Drawing.Size(60, 25);
            sureLabel.TabIndex = 46;
            sureLabel.Text = "Süre:";
            sureLabel.Click += new System.EventHandler(this.sureLabel_Click);
            // 
            // pztLabel
            // 
            pztLabel.AutoSize = true;
            pztLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            pztLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            pztLabel.Location = new System.Drawing.Point(272, 22);
            pztLabel.Name = "pztLabel";
            pztLabel.Size = new System.Drawing.Size(36, 20);
            pztLabel.TabIndex = 48;
            pztLabel.Text = "Pzt:";
            pztLabel.Click += new System.EventHandler(this.pztLabel_Click);
            // 
            // salLabel
            // 
            salLabel.AutoSize = true;
            salLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            salLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            salLabel.Location = new System.Drawing.Point(272, 50);
            salLabel.Name = "salLabel";
            salLabel.Size = new System.Drawing.Size(36, 20);
            salLabel.TabIndex = 50;
            salLabel.Text = "Sal:";
            salLabel.Click += new System.EventHandler(this.salLabel_Click);
            // 
            // çarLabel
            // 
            çarLabel.AutoSize = true;
            çarLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            çarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            çarLabel.Location = new System.Drawing.Point(270, 74);
            çarLabel.Name = "carLabel";
            çarLabel.Size = new System.Drawing.Size(38, 20);
            çarLabel.TabIndex = 52;
            çarLabel.Text = "Çar:";
            çarLabel.Click += new System.EventHandler(this.çarLabel_Click);
            // 
            // perLabel
            // 
            perLabel.AutoSize = true;
            perLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            perLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            perLabel.Location = new System.Drawing.Point(271, 101);
            perLabel.Name = "perLabel";
            perLabel.Size = new System.Drawing.Size(37, 20);
            perLabel.TabIndex = 54;
            perLabel.Text = "Per:";
            perLabel.Click += new System.EventHandler(this.perLabel_Click);
            // 
            // cumLabel
            // 
            cumLabel.AutoSize = true;
            cumLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            cumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cumLabel.Location = new System.Drawing.Point(263, 128);
            cumLabel.Name = "cumLabel";
            cumLabel.Size = new System.Drawing.Size(46, 20);
            cumLabel.TabIndex = 56;
            cumLabel.Text = "Cum:";
            cumLabel.Click += new System.EventHandler(this.cumLabel_Click);
            // 
            // cmtLabel
            // 
            cmtLabel.AutoSize = true;
            cmtLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            cmtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cmtLabel.Location = new System.Drawing.Point(268, 156);
            cmtLabel.Name = "cmtLabel";
            cmtLabel.Size = new System.Drawing.Size(42, 20);
            cmtLabel.TabIndex = 58;
            cmtLabel.Text = "Cmt:";
            cmtLabel.Click += new System.EventHandler(this.cmtLabel_Click);
            // 
            // pazLabel
            // 
            pazLabel.AutoSize = true;
            pazLabel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            pazLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            pazLabel.Location = new System.Drawing.Point(268, 184);
            pazLabel.Name = "pazLabel";
            pazLabel.Size = new System.Drawing.Size(40, 20);
            pazLabel.TabIndex = 60;
            pazLabel.Text = "Paz:";
            pazLabel.Click += new System.EventHandler(this.pazLabel_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label1.Location = new System.Drawing.Point(4, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 25);
            label1.TabIndex = 65;
            label1.Text = "Tarih:";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Green;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(338, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 41);
            this.button1.TabIndex = 2;
            this.button1.Text = "Tabloya Ekle";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Red;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(338, 113);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 41);
            this.button2.TabIndex = 21;
            this.button2.Text = "SİL";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // saatTextBox
            // 
            this.saatTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.saatTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.saatTextBox.Location = new System.Drawing.Point(115, 22);
            this.saatTextBox.MaxLength = 2;
            this.saatTextBox.Name = "saatTextBox";
            this.saatTextBox.Size = new System.Drawing.Size(43, 30);
            this.saatTextBox.TabIndex = 43;
            this.saatTextBox.TextChanged += new System.EventHandler(this.saatTextBox_TextChanged);
            this.saatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.saatTextBox_KeyPress);
            this.saatTextBox.Leave += new System.EventHandler(this.saatTextBox_Leave);
            // 
            // dakikaTextBox
            // 
            this.dakikaTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dakikaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dakikaTextBox.Location = new System.Drawing.Point(178, 22);
            this.dakikaTextBox.Name = "dakikaTextBox";
            this.dakikaTextBox.Size = new System.Drawing.Size(43, 30);
            this.dakikaTextBox.TabIndex = 45;
            this.dakikaTextBox.TextChanged += new System.EventHandler(this.dakikaTextBox_TextChanged);
            this.dakikaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dakikaTextBox_KeyPress);
            this.dakikaTextBox.Leave += new System.EventHandler(this.dakikaTextBox_Leave);
            // 
            // sureTextBox
            // 
            this.sureTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sureTextBox.Location = new System.Drawing.Point(115, 70);
            this.sureTextBox.Name = "sureTextBox";
            this.sureTextBox.Size = new System.Drawing.Size(43, 30);
            this.sureTextBox.TabIndex = 47;
            this.sureTextBox.TextChanged += new System.EventHandler(this.sureTextBox_TextChanged);
            this.sureTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sureTextBox_KeyPress);
            this.sureTextBox.Leave += new System.EventHandler(this.sureTextBox_Leave);
            // 
            // pztCheckBox
            // 
            this.pztCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pztCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pztCheckBox.Location = new System.Drawing.Point(311, 22);
            this.pztCheckBox.Name = "pztCheckBox";
            this.pztCheckBox.Size = new System.Drawing.Size(21, 24);
            this.pztCheckBox.TabIndex = 49;
            this.pztCheckBox.UseVisualStyleBackColor = false;
            this.pztCheckBox.CheckedChanged += new System.EventHandler(this.pztCheckBox_CheckedChanged);
            // 
            // salCheckBox
            // 
            this.salCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.salCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.salCheckBox.Location = new System.Drawing.Point(311, 50);
            this.salCheckBox.Name = "salCheckBox";
            this.salCheckBox.Size = new System.Drawing.Size(21, 24);
            this.salCheckBox.TabIndex = 51;
            this.salCheckBox.UseVisualStyleBackColor = false;
            this.salCheckBox.CheckedChanged += new System.EventHandler(this.salCheckBox_CheckedChanged);
            // 
            // carCheckBox
            // 
            this.carCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.carCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.carCheckBox.Location = new System.Drawing.Point(311, 75);
            this.carCheckBox.Name = "carCheckBox";
            this.carCheckBox.Size = new System.Drawing.Size(21, 24);
            this.carCheckBox.TabIndex = 53;
            this.carCheckBox.UseVisualStyleBackColor = false;
            this.carCheckBox.CheckedChanged += new System.EventHandler(this.çarCheckBox_CheckedChanged);
            // 
            // perCheckBox
            // 
            this.perCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.perCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.perCheckBox.Location = new System.Drawing.Point(311, 101);
            this.perCheckBox.Name = "perCheckBox";
            this.perCheckBox.Size = new System.Drawing.Size(21, 24);
            this.perCheckBox.TabIndex = 55;
            this.perCheckBox.UseVisualStyleBackColor = false;
            this.perCheckBox.CheckedChanged += new System.EventHandler(this.perCheckBox_CheckedChanged);
            // 
            // cumCheckBox
            // 
            this.cumCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cumCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cumCheckBox.Location = new System.Drawing.Point(311, 128);
            this.cumCheckBox.Name = "cumCheckBox";
            this.cumCheckBox.Size = new System.Drawing.Size(21, 24);
            this.cumCheckBox.TabIndex = 57;
            this.cumCheckBox.UseVisualStyleBackColor = false;
            this.cumCheckBox.CheckedChanged += new System.EventHandler(this.cumCheckBox_CheckedChanged);
            // 
            // cmtCheckBox
            // 
            this.cmtCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmtCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmtCheckBox.Location = new System.Drawing.Point(311, 156);
            this.cmtCheckBox.Name = "cmtCheckBox";
            this.cmtCheckBox.Size = new System.Drawing.Size(21, 24);
            this.cmtCheckBox.TabIndex = 59;
            this.cmtCheckBox.UseVisualStyleBackColor = false;
            this.cmtCheckBox.CheckedChanged += new System.EventHandler(this.cmtCheckBox_CheckedChanged);
            // 
            // pazCheckBox
            // 
            this.pazCheckBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pazCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pazCheckBox.Location = new System.Drawing.Point(311, 184);
            this.pazCheckBox.Name = "pazCheckBox";
            this.pazCheckBox.Size = new System.Drawing.Size(21, 24);
            this.pazCheckBox.TabIndex = 61;
            this.pazCheckBox.UseVisualStyleBackColor = false;
            this.pazCheckBox.CheckedChanged += new System.EventHandler(this.pazCheckBox_CheckedChanged);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.SlateGray;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(227, 114);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(163, 66);
            this.button4.TabIndex = 62;
            this.button4.Text = "TABLOYU CİHAZA YÜKLE";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.progressBar2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(482, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 231);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Haberleşme";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = WindowsFormsApp4.Properties.Resources.USB;
            this.pictureBox2.Location = new System.Drawing.Point(50, 84);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(71, 38);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 71;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 18);
            this.label2.TabIndex = 70;
            this.label2.Text = ".";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(40, 193);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(350, 32);
            this.progressBar2.TabIndex = 69;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 18);
            this.label3.TabIndex = 64;
            this.label3.Text = "ALARM SAYISI";
            this.label3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.CausesValidation = false;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(67, 148);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 24);
            this.textBox1.TabIndex = 63;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(29, 277);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(364, 27);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 66;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(383, 44);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(10, 26);
            this.button5.TabIndex = 2;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(155, 44);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(206, 26);
            this.button6.TabIndex = 1;
            this.button6.Text = "BAĞLAN";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(50, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(99, 26);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Click += new System.EventHandler(this.button5_Click);
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.materialLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel3.Location = new System.Drawing.Point(749, 91);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(49, 18);
            this.materialLabel3.TabIndex = 68;
            this.materialLabel3.Text = "Model";
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel2.Location = new System.Drawing.Point(690, 91);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(53, 18);
            this.materialLabel2.TabIndex = 67;
            this.materialLabel2.Text = "Model:";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(187, 593);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(150, 20);
            this.richTextBox1.TabIndex = 65;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Controls.Add(this.materialRadioButton3);
            this.groupBox2.Controls.Add(this.materialRadioButton2);
            this.groupBox2.Controls.Add(this.materialRadioButton1);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.materialLabel1);
            this.groupBox2.Controls.Add(saatLabel);
            this.groupBox2.Controls.Add(this.saatTextBox);
            this.groupBox2.Controls.Add(dakikaLabel);
            this.groupBox2.Controls.Add(this.dakikaTextBox);
            this.groupBox2.Controls.Add(sureLabel);
            this.groupBox2.Controls.Add(this.sureTextBox);
            this.groupBox2.Controls.Add(pztLabel);
            this.groupBox2.Controls.Add(this.pztCheckBox);
            this.groupBox2.Controls.Add(salLabel);
            this.groupBox2.Controls.Add(this.salCheckBox);
            this.groupBox2.Controls.Add(çarLabel);
            this.groupBox2.Controls.Add(this.carCheckBox);
            this.groupBox2.Controls.Add(perLabel);
            this.groupBox2.Controls.Add(this.perCheckBox);
            this.groupBox2.Controls.Add(cumLabel);
            this.groupBox2.Controls.Add(this.cumCheckBox);
            this.groupBox2.Controls.Add(cmtLabel);
            this.groupBox2.Controls.Add(this.cmtCheckBox);
            this.groupBox2.Controls.Add(pazLabel);
            this.groupBox2.Controls.Add(this.pazCheckBox);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.Location = new System.Drawing.Point(12, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 313);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Alarm";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // materialRadioButton3
            // 
            this.materialRadioButton3.AutoSize = true;
            this.materialRadioButton3.Depth = 0;
            this.materialRadioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.materialRadioButton3.Location = new System.Drawing.Point(115, 171);
            this.materialRadioButton3.Margin = new System.Windows.Forms.Padding(0);
            this.materialRadioButton3.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialRadioButton3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialRadioButton3.Name = "materialRadioButton3";
            this.materialRadioButton3.Ripple = true;
            this.materialRadioButton3.Size = new System.Drawing.Size(101, 30);
            this.materialRadioButton3.TabIndex = 70;
            this.materialRadioButton3.TabStop = true;
            this.materialRadioButton3.Text = "Tüm Günler";
            this.materialRadioButton3.UseVisualStyleBackColor = true;
            this.materialRadioButton3.CheckedChanged += new System.EventHandler(this.materialRadioButton3_CheckedChanged);
            // 
            // materialRadioButton2
            // 
            this.materialRadioButton2.AutoSize = true;
            this.materialRadioButton2.Depth = 0;
            this.materialRadioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.materialRadioButton2.Location = new System.Drawing.Point(115, 141);
            this.materialRadioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.materialRadioButton2.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialRadioButton2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialRadioButton2.Name = "materialRadioButton2";
            this.materialRadioButton2.Ripple = true;
            this.materialRadioButton2.Size = new System.Drawing.Size(100, 30);
            this.materialRadioButton2.TabIndex = 69;
            this.materialRadioButton2.TabStop = true;
            this.materialRadioButton2.Text = "Pazar Hariç";
            this.materialRadioButton2.UseVisualStyleBackColor = true;
            this.materialRadioButton2.CheckedChanged += new System.EventHandler(this.materialRadioButton2_CheckedChanged);
            // 
            // materialRadioButton1
            // 
            this.materialRadioButton1.AutoSize = true;
            this.materialRadioButton1.Depth = 0;
            this.materialRadioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.materialRadioButton1.Location = new System.Drawing.Point(115, 112);
            this.materialRadioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.materialRadioButton1.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialRadioButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialRadioButton1.Name = "materialRadioButton1";
            this.materialRadioButton1.Ripple = true;
            this.materialRadioButton1.Size = new System.Drawing.Size(81, 30);
            this.materialRadioButton1.TabIndex = 68;
            this.materialRadioButton1.TabStop = true;
            this.materialRadioButton1.Text = "Hafta İçi";
            this.materialRadioButton1.UseVisualStyleBackColor = true;
            this.materialRadioButton1.CheckedChanged += new System.EventHandler(this.materialRadioButton1_CheckedChanged);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Red;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(338, 164);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 41);
            this.button7.TabIndex = 67;
            this.button7.Text = "VERİLERİ SİL";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.materialRaisedButton1);
            this.groupBox3.Controls.Add(label1);
            this.groupBox3.Controls.Add(this.DtNowTime);
            this.groupBox3.Location = new System.Drawing.Point(10, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(244, 62);
            this.groupBox3.TabIndex = 66;
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 18);
            this.label4.TabIndex = 67;
            this.label4.Text = "hafta";
            this.label4.Visible = false;
            // 
            // materialRaisedButton1
            // 
            this.materialRaisedButton1.Depth = 0;
            this.materialRaisedButton1.ForeColor = System.Drawing.Color.White;
            this.materialRaisedButton1.Location = new System.Drawing.Point(69, 92);
            this.materialRaisedButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialRaisedButton1.Name = "materialRaisedButton1";
            this.materialRaisedButton1.Primary = true;
            this.materialRaisedButton1.Size = new System.Drawing.Size(118, 23);
            this.materialRaisedButton1.TabIndex = 66;
            this.materialRaisedButton1.Text = "Zaman Ayarla";
            this.materialRaisedButton1.UseVisualStyleBackColor = true;
            this.materialRaisedButton1.Visible = false;
            this.materialRaisedButton1.Click += new System.EventHandler(this.materialRaisedButton1_Click);
            // 
            // DtNowTime
            // 
            this.DtNowTime.Location = new System.Drawing.Point(69, 22);
            this.DtNowTime.Name = "DtNowTime";
            this.DtNowTime.ReadOnly = true;
            this.DtNowTime.Size = new System.Drawing.Size(172, 24);
            this.DtNowTime.TabIndex = 64;
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(166, 76);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(26, 18);
            this.materialLabel1.TabIndex = 63;
            this.materialLabel1.Text = "Sn";
            this.materialLabel1.Click += new System.EventHandler(this.materialLabel1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(338, 13);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 41);
            this.button3.TabIndex = 41;
            this.button3.Text = "YENİ KAYIT";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived_1);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            // 
            // ZilValData
            // 
            this.ZilValData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ZilValData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ZilValData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Saat,
            this.Dakika,
            this.Sure,
            this.Pzt,
            this.Sal,
            this.Car,
            this.Per,
            this.Cum,
            this.Cmt,
            this.Paz});
            this.ZilValData.Location = new System.Drawing.Point(0, 347);
            this.ZilValData.Name = "ZilValData";
            this.ZilValData.ReadOnly = true;
            this.ZilValData.Size = new System.Drawing.Size(890, 239);
            this.ZilValData.TabIndex = 67;
            this.ZilValData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ZilValData_CellContentClick);
            this.ZilValData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ZilValData_CellValidating);
            // 
            // Saat
            // 
            this.Saat.HeaderText = "Saat";
            this.Saat.MaxInputLength = 2;
            this.Saat.Name = "Saat";
            this.Saat.ReadOnly = true;
            // 
            // Dakika
            // 
            this.Dakika.HeaderText = "Dakika";
            this.Dakika.MaxInputLength = 2;
            this.Dakika.Name = "Dakika";
            this.Dakika.ReadOnly = true;
            // 
            // Sure
            // 
            this.Sure.HeaderText = "Süre(1-20)";
            this.Sure.MaxInputLength = 2;
            this.Sure.Name = "Sure";
            this.Sure.ReadOnly = true;
            // 
            // Pzt
            // 
            this.Pzt.FalseValue = "0";
            this.Pzt.HeaderText = "Pzt";
            this.Pzt.Name = "Pzt";
            this.Pzt.ReadOnly = true;
            this.Pzt.TrueValue = "1";
            // 
            // Sal
            // 
            this.Sal.FalseValue = "0";
            this.Sal.HeaderText = "Sal";
            this.Sal.Name = "Sal";
            this.Sal.ReadOnly = true;
            this.Sal.TrueValue = "1";
            // 
            // Car
            // 
            this.Car.FalseValue = "0";
            this.Car.HeaderText = "Car";
            this.Car.Name = "Car";
            this.Car.ReadOnly = true;
            this.Car.TrueValue = "1";
            // 
            // Per
            // 
            this.Per.FalseValue = "0";
            this.Per.HeaderText = "Per";
            this.Per.Name = "Per";
            this.Per.ReadOnly = true;
            this.Per.TrueValue = "1";
            // 
            // Cum
            // 
            this.Cum.FalseValue = "0";
            this.Cum.HeaderText = "Cum";
            this.Cum.Name = "Cum";
            this.Cum.ReadOnly = true;
            this.Cum.TrueValue = "1";
            // 
            // Cmt
            // 
            this.Cmt.FalseValue = "0";
            this.Cmt.HeaderText = "Cmt";
            this.Cmt.Name = "Cmt";
            this.Cmt.ReadOnly = true;
            this.Cmt.TrueValue = "1";
            // 
            // Paz
            // 
            this.Paz.FalseValue = "0";
            this.Paz.HeaderText = "Paz";
            this.Paz.Name = "Paz";
            this.Paz.ReadOnly = true;
            this.Paz.TrueValue = "1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hakkındaToolStripMenuItem,
            this.yÜKLEMELERToolStripMenuItem,
            this.BAGLANTISEMASIToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.TabIndex = 68;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // hakkındaToolStripMenuItem
            // 
            this.hakkındaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bravazoToolStripMenuItem,
            this.ralreZaToolStripMenuItem,
            this.welvaViaToolStripMenuItem});
            this.hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.hakkındaToolStripMenuItem.Text = "WEB";
            this.hakkındaToolStripMenuItem.Click += new System.EventHandler(this.hakkındaToolStripMenuItem_Click);
            // 
            // bravazoToolStripMenuItem
            // 
            this.bravazoToolStripMenuItem.Name = "bravazoToolStripMenuItem";
            this.bravazoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.bravazoToolStripMenuItem.Text = "Bravazo";
            this.bravazoToolStripMenuItem.Click += new System.EventHandler(this.bravazoToolStripMenuItem_Click);
            // 
            // ralreZaToolStripMenuItem
            // 
            this.ralreZaToolStripMenuItem.Name = "ralreZaToolStripMenuItem";
            this.ralreZaToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ralreZaToolStripMenuItem.Text = "RalreZa";
            this.ralreZaToolStripMenuItem.Click += new System.EventHandler(this.ralreZaToolStripMenuItem_Click);
            // 
            // welvaViaToolStripMenuItem
            // 
            this.welvaViaToolStripMenuItem.Name = "welvaViaToolStripMenuItem";
            this.welvaViaToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.welvaViaToolStripMenuItem.Text = "FENVORO";
            this.welvaViaToolStripMenuItem.Click += new System.EventHandler(this.welvaViaToolStripMenuItem_Click);
            // 
            // yÜKLEMELERToolStripMenuItem
            // 
            this.yÜKLEMELERToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uSBDRIVERToolStripMenuItem,
            this.nasılGüncellerimToolStripMenuItem,
            this.vMS01UVer3FirmwareToolStripMenuItem,
            this.vMSUSBVersionKontrolToolStripMenuItem});
            this.yÜKLEMELERToolStripMenuItem.Name = "yÜKLEMELERToolStripMenuItem";
            this.yÜKLEMELERToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.yÜKLEMELERToolStripMenuItem.Text = "YÜKLEMELER";
            // 
            // uSBDRIVERToolStripMenuItem
            // 
            this.uSBDRIVERToolStripMenuItem.Name = "uSBDRIVERToolStripMenuItem";
            this.uSBDRIVERToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.uSBDRIVERToolStripMenuItem.Text = "USB DRIVER";
            this.uSBDRIVERToolStripMenuItem.Click += new System.EventHandler(this.uSBDRIVERToolStripMenuItem_Click);
            // 
            // nasılGüncellerimToolStripMenuItem
            // 
            this.nasılGüncellerimToolStripMenuItem.Name = "nasılGüncellerimToolStripMenuItem";
            this.nasılGüncellerimToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.nasılGüncellerimToolStripMenuItem.Text = "Eski Version Cihaz Nasıl Güncellerim ?";
            this.nasılGüncellerimToolStripMenuItem.Click += new System.EventHandler(this.nasılGüncellerimToolStripMenuItem_Click);
            // 
            // vMS01UVer3FirmwareToolStripMenuItem
            // 
            this.vMS01UVer3FirmwareToolStripMenuItem.Name = "vMS01UVer3FirmwareToolStripMenuItem";
            this.vMS01UVer3FirmwareToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.vMS01UVer3FirmwareToolStripMenuItem.Text = "Cihaz Firmware ";
            this.vMS01UVer3FirmwareToolStripMenuItem.Click += new System.EventHandler(this.vMS01UVer3FirmwareToolStripMenuItem_Click);
            // 
            // vMSUSBVersionKontrolToolStripMenuItem
            // 
            this.vMSUSBVersionKontrolToolStripMenuItem.Name = "vMSUSBVersionKontrolToolStripMenuItem";
            this.vMSUSBVersionKontrolToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.vMSUSBVersionKontrolToolStripMenuItem.Text = "VMS-USB programı Version Kontrol";
            this.vMSUSBVersionKontrolToolStripMenuItem.Click += new System.EventHandler(this.vMSUSBVersionKontrolToolStripMenuItem_Click);
            // 
            // BAGLANTISEMASIToolStripMenuItem
            // 
            this.BAGLANTISEMASIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vMS01UToolStripMenuItem,
            this.vMS03UToolStripMenuItem});
            this.BAGLANTISEMASIToolStripMenuItem.Name = "BAGLANTISEMASIToolStripMenuItem";
            this.BAGLANTISEMASIToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            this.BAGLANTISEMASIToolStripMenuItem.Text = "BAĞLANTI ŞEMASI";
            this.BAGLANTISEMASIToolStripMenuItem.Click += new System.EventHandler(this.bAĞLANTIŞEMASIToolStripMenuItem_Click);
            // 
            // vMS01UToolStripMenuItem
            // 
            this.vMS01UToolStripMenuItem.Name = "vMS01UToolStripMenuItem";
            this.vMS01UToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.vMS01UToolStripMenuItem.Text = "VMS-01-U";
            this.vMS01UToolStripMenuItem.Click += new System.EventHandler(this.vMS01UToolStripMenuItem_Click);
            // 
            // vMS03UToolStripMenuItem
            // 
            this.vMS03UToolStripMenuItem.Name = "vMS03UToolStripMenuItem";
            this.vMS03UToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.vMS03UToolStripMenuItem.Text = "VMS-03-U";
            this.vMS03UToolStripMenuItem.Click += new System.EventHandler(this.vMS03UToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(726, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(162, 48);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label5.Location = new System.Drawing.Point(482, 39);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(86, 15);
            label5.TabIndex = 72;
            label5.Text = "Programlama ";
            label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label6.Location = new System.Drawing.Point(483, 57);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 15);
            label6.TabIndex = 73;
            label6.Text = "Videosu";
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.BackgroundImage = WindowsFormsApp4.Properties.Resources.youtube;
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.ForeColor = System.Drawing.Color.Transparent;
            this.button8.Location = new System.Drawing.Point(568, 32);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(63, 59);
            this.button8.TabIndex = 71;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // ZilAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(label6);
            this.Controls.Add(this.button8);
            this.Controls.Add(label5);
            this.Controls.Add(this.ZilValData);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.materialLabel3);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.materialLabel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "ZilAyar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VMS-USB V2.0.5";
            this.Load += new System.EventHandler(this.ZilAyar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZilValData)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox saatTextBox;
        private System.Windows.Forms.TextBox dakikaTextBox;
        private System.Windows.Forms.TextBox sureTextBox;
        private System.Windows.Forms.CheckBox pztCheckBox;
        private System.Windows.Forms.CheckBox salCheckBox;
        private System.Windows.Forms.CheckBox carCheckBox;
        private System.Windows.Forms.CheckBox perCheckBox;
        private System.Windows.Forms.CheckBox cumCheckBox;
        private System.Windows.Forms.CheckBox cmtCheckBox;
        private System.Windows.Forms.CheckBox pazCheckBox;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox DtNowTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private MaterialSkin.Controls.MaterialRaisedButton materialRaisedButton1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.DataGridView ZilValData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hakkındaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bravazoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ralreZaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem welvaViaToolStripMenuItem;
        private MaterialSkin.Controls.MaterialRadioButton materialRadioButton3;
        private MaterialSkin.Controls.MaterialRadioButton materialRadioButton2;
        private MaterialSkin.Controls.MaterialRadioButton materialRadioButton1;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem yÜKLEMELERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSBDRIVERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vMS01UVer3FirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nasılGüncellerimToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dakika;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sure;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Pzt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Car;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Per;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cmt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Paz;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem BAGLANTISEMASIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vMS01UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vMS03UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vMSUSBVersionKontrolToolStripMenuItem;
        private System.Windows.Forms.Button button8;
    }
}
