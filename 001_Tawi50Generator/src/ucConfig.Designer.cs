namespace Tawi50Generator
{
    partial class ucConfig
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
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.Config_RegRefNo_label_close = new System.Windows.Forms.Label();
            this.txtRegRefNo = new System.Windows.Forms.TextBox();
            this.Config_Passphase_label_open = new System.Windows.Forms.Label();
            this.txtPassphrase = new System.Windows.Forms.TextBox();
            this.Config_ClientPrivateKey_label_open = new System.Windows.Forms.Label();
            this.Config_SenderBranch_label_open = new System.Windows.Forms.Label();
            this.Config_ClientPublicKey_txtBox_label_open = new System.Windows.Forms.Label();
            this.txtClientPublicKey = new System.Windows.Forms.TextBox();
            this.Config_Password_label_open = new System.Windows.Forms.Label();
            this.txtSenderBranch = new System.Windows.Forms.TextBox();
            this.txtClientPrivateKey = new System.Windows.Forms.TextBox();
            this.Config_UseName_label_open = new System.Windows.Forms.Label();
            this.Config_SenderNid_label_open = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtSenderNid = new System.Windows.Forms.TextBox();
            this.txtUseName = new System.Windows.Forms.TextBox();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbProxyUserYes = new System.Windows.Forms.RadioButton();
            this.rdbProxyUserNo = new System.Windows.Forms.RadioButton();
            this.txtProxyUser = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.Config_ProxyUser_label_open = new System.Windows.Forms.Label();
            this.Config_ProxyPassword_label_open = new System.Windows.Forms.Label();
            this.btnTestConection = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbProxyYes = new System.Windows.Forms.RadioButton();
            this.rdbProxyNo = new System.Windows.Forms.RadioButton();
            this.txtProxyHost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.Config_ProxyPort_lable_open = new System.Windows.Forms.Label();
            this.Config_Proxyost_label_open = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnMaster = new System.Windows.Forms.Panel();
            this.gbInfo.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.Config_RegRefNo_label_close);
            this.gbInfo.Controls.Add(this.txtRegRefNo);
            this.gbInfo.Controls.Add(this.Config_Passphase_label_open);
            this.gbInfo.Controls.Add(this.txtPassphrase);
            this.gbInfo.Controls.Add(this.Config_ClientPrivateKey_label_open);
            this.gbInfo.Controls.Add(this.Config_SenderBranch_label_open);
            this.gbInfo.Controls.Add(this.Config_ClientPublicKey_txtBox_label_open);
            this.gbInfo.Controls.Add(this.txtClientPublicKey);
            this.gbInfo.Controls.Add(this.Config_Password_label_open);
            this.gbInfo.Controls.Add(this.txtSenderBranch);
            this.gbInfo.Controls.Add(this.txtClientPrivateKey);
            this.gbInfo.Controls.Add(this.Config_UseName_label_open);
            this.gbInfo.Controls.Add(this.Config_SenderNid_label_open);
            this.gbInfo.Controls.Add(this.txtPassword);
            this.gbInfo.Controls.Add(this.txtSenderNid);
            this.gbInfo.Controls.Add(this.txtUseName);
            this.gbInfo.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.gbInfo.ForeColor = System.Drawing.Color.Black;
            this.gbInfo.Location = new System.Drawing.Point(9, 61);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(866, 212);
            this.gbInfo.TabIndex = 124;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "รายละเอียด";
            // 
            // Config_RegRefNo_label_close
            // 
            this.Config_RegRefNo_label_close.AutoSize = true;
            this.Config_RegRefNo_label_close.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_RegRefNo_label_close.ForeColor = System.Drawing.Color.Black;
            this.Config_RegRefNo_label_close.Location = new System.Drawing.Point(2, 33);
            this.Config_RegRefNo_label_close.Name = "Config_RegRefNo_label_close";
            this.Config_RegRefNo_label_close.Size = new System.Drawing.Size(141, 26);
            this.Config_RegRefNo_label_close.TabIndex = 100;
            this.Config_RegRefNo_label_close.Text = "Reg Ref No :";
            this.Config_RegRefNo_label_close.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRegRefNo
            // 
            this.txtRegRefNo.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtRegRefNo.ForeColor = System.Drawing.Color.Black;
            this.txtRegRefNo.Location = new System.Drawing.Point(149, 30);
            this.txtRegRefNo.MaxLength = 20;
            this.txtRegRefNo.Name = "txtRegRefNo";
            this.txtRegRefNo.Size = new System.Drawing.Size(251, 34);
            this.txtRegRefNo.TabIndex = 8;
            // 
            // Config_Passphase_label_open
            // 
            this.Config_Passphase_label_open.AutoSize = true;
            this.Config_Passphase_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_Passphase_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_Passphase_label_open.Location = new System.Drawing.Point(404, 119);
            this.Config_Passphase_label_open.Name = "Config_Passphase_label_open";
            this.Config_Passphase_label_open.Size = new System.Drawing.Size(145, 26);
            this.Config_Passphase_label_open.TabIndex = 88;
            this.Config_Passphase_label_open.Text = "Passphrase :";
            // 
            // txtPassphrase
            // 
            this.txtPassphrase.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtPassphrase.ForeColor = System.Drawing.Color.Black;
            this.txtPassphrase.Location = new System.Drawing.Point(553, 116);
            this.txtPassphrase.Name = "txtPassphrase";
            this.txtPassphrase.PasswordChar = '*';
            this.txtPassphrase.Size = new System.Drawing.Size(307, 34);
            this.txtPassphrase.TabIndex = 13;
            // 
            // Config_ClientPrivateKey_label_open
            // 
            this.Config_ClientPrivateKey_label_open.AutoSize = true;
            this.Config_ClientPrivateKey_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_ClientPrivateKey_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_ClientPrivateKey_label_open.Location = new System.Drawing.Point(406, 33);
            this.Config_ClientPrivateKey_label_open.Name = "Config_ClientPrivateKey_label_open";
            this.Config_ClientPrivateKey_label_open.Size = new System.Drawing.Size(143, 26);
            this.Config_ClientPrivateKey_label_open.TabIndex = 109;
            this.Config_ClientPrivateKey_label_open.Text = "Private Key :";
            // 
            // Config_SenderBranch_label_open
            // 
            this.Config_SenderBranch_label_open.AutoSize = true;
            this.Config_SenderBranch_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_SenderBranch_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_SenderBranch_label_open.Location = new System.Drawing.Point(8, 116);
            this.Config_SenderBranch_label_open.Name = "Config_SenderBranch_label_open";
            this.Config_SenderBranch_label_open.Size = new System.Drawing.Size(135, 26);
            this.Config_SenderBranch_label_open.TabIndex = 115;
            this.Config_SenderBranch_label_open.Text = "Branch No :";
            // 
            // Config_ClientPublicKey_txtBox_label_open
            // 
            this.Config_ClientPublicKey_txtBox_label_open.AutoSize = true;
            this.Config_ClientPublicKey_txtBox_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_ClientPublicKey_txtBox_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_ClientPublicKey_txtBox_label_open.Location = new System.Drawing.Point(414, 76);
            this.Config_ClientPublicKey_txtBox_label_open.Name = "Config_ClientPublicKey_txtBox_label_open";
            this.Config_ClientPublicKey_txtBox_label_open.Size = new System.Drawing.Size(135, 26);
            this.Config_ClientPublicKey_txtBox_label_open.TabIndex = 87;
            this.Config_ClientPublicKey_txtBox_label_open.Text = "Public Key :";
            // 
            // txtClientPublicKey
            // 
            this.txtClientPublicKey.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtClientPublicKey.ForeColor = System.Drawing.Color.Black;
            this.txtClientPublicKey.Location = new System.Drawing.Point(553, 73);
            this.txtClientPublicKey.Name = "txtClientPublicKey";
            this.txtClientPublicKey.Size = new System.Drawing.Size(307, 34);
            this.txtClientPublicKey.TabIndex = 11;
            // 
            // Config_Password_label_open
            // 
            this.Config_Password_label_open.AutoSize = true;
            this.Config_Password_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_Password_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_Password_label_open.Location = new System.Drawing.Point(424, 162);
            this.Config_Password_label_open.Name = "Config_Password_label_open";
            this.Config_Password_label_open.Size = new System.Drawing.Size(125, 26);
            this.Config_Password_label_open.TabIndex = 97;
            this.Config_Password_label_open.Text = "Password :";
            // 
            // txtSenderBranch
            // 
            this.txtSenderBranch.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtSenderBranch.ForeColor = System.Drawing.Color.Black;
            this.txtSenderBranch.Location = new System.Drawing.Point(149, 116);
            this.txtSenderBranch.Name = "txtSenderBranch";
            this.txtSenderBranch.Size = new System.Drawing.Size(251, 34);
            this.txtSenderBranch.TabIndex = 12;
            // 
            // txtClientPrivateKey
            // 
            this.txtClientPrivateKey.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtClientPrivateKey.ForeColor = System.Drawing.Color.Black;
            this.txtClientPrivateKey.Location = new System.Drawing.Point(553, 30);
            this.txtClientPrivateKey.Name = "txtClientPrivateKey";
            this.txtClientPrivateKey.Size = new System.Drawing.Size(307, 34);
            this.txtClientPrivateKey.TabIndex = 9;
            // 
            // Config_UseName_label_open
            // 
            this.Config_UseName_label_open.AutoSize = true;
            this.Config_UseName_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_UseName_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_UseName_label_open.Location = new System.Drawing.Point(11, 162);
            this.Config_UseName_label_open.Name = "Config_UseName_label_open";
            this.Config_UseName_label_open.Size = new System.Drawing.Size(132, 26);
            this.Config_UseName_label_open.TabIndex = 96;
            this.Config_UseName_label_open.Text = "Username :";
            // 
            // Config_SenderNid_label_open
            // 
            this.Config_SenderNid_label_open.AutoSize = true;
            this.Config_SenderNid_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_SenderNid_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_SenderNid_label_open.Location = new System.Drawing.Point(3, 76);
            this.Config_SenderNid_label_open.Name = "Config_SenderNid_label_open";
            this.Config_SenderNid_label_open.Size = new System.Drawing.Size(140, 26);
            this.Config_SenderNid_label_open.TabIndex = 112;
            this.Config_SenderNid_label_open.Text = "Sender Nid :";
            this.Config_SenderNid_label_open.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(553, 159);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(307, 34);
            this.txtPassword.TabIndex = 15;
            // 
            // txtSenderNid
            // 
            this.txtSenderNid.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtSenderNid.ForeColor = System.Drawing.Color.Black;
            this.txtSenderNid.Location = new System.Drawing.Point(149, 73);
            this.txtSenderNid.MaxLength = 13;
            this.txtSenderNid.Name = "txtSenderNid";
            this.txtSenderNid.Size = new System.Drawing.Size(251, 34);
            this.txtSenderNid.TabIndex = 10;
            // 
            // txtUseName
            // 
            this.txtUseName.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtUseName.ForeColor = System.Drawing.Color.Black;
            this.txtUseName.Location = new System.Drawing.Point(149, 159);
            this.txtUseName.Name = "txtUseName";
            this.txtUseName.Size = new System.Drawing.Size(251, 34);
            this.txtUseName.TabIndex = 14;
            // 
            // gbSetting
            // 
            this.gbSetting.Controls.Add(this.btnDelete);
            this.gbSetting.Controls.Add(this.btnSaveConfig);
            this.gbSetting.Controls.Add(this.groupBox3);
            this.gbSetting.Controls.Add(this.btnTestConection);
            this.gbSetting.Controls.Add(this.groupBox1);
            this.gbSetting.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.gbSetting.ForeColor = System.Drawing.Color.Black;
            this.gbSetting.Location = new System.Drawing.Point(9, 279);
            this.gbSetting.Name = "gbSetting";
            this.gbSetting.Size = new System.Drawing.Size(866, 257);
            this.gbSetting.TabIndex = 123;
            this.gbSetting.TabStop = false;
            this.gbSetting.Text = "การเชื่อมต่อ";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(531, 210);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(135, 40);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveConfig.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSaveConfig.ForeColor = System.Drawing.Color.Black;
            this.btnSaveConfig.Location = new System.Drawing.Point(393, 210);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(132, 40);
            this.btnSaveConfig.TabIndex = 25;
            this.btnSaveConfig.Text = "บันทึก";
            this.btnSaveConfig.UseVisualStyleBackColor = false;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbProxyUserYes);
            this.groupBox3.Controls.Add(this.rdbProxyUserNo);
            this.groupBox3.Controls.Add(this.txtProxyUser);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtProxyPassword);
            this.groupBox3.Controls.Add(this.Config_ProxyUser_label_open);
            this.groupBox3.Controls.Add(this.Config_ProxyPassword_label_open);
            this.groupBox3.Location = new System.Drawing.Point(14, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(841, 94);
            this.groupBox3.TabIndex = 197;
            this.groupBox3.TabStop = false;
            // 
            // rdbProxyUserYes
            // 
            this.rdbProxyUserYes.AutoSize = true;
            this.rdbProxyUserYes.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.rdbProxyUserYes.ForeColor = System.Drawing.Color.Black;
            this.rdbProxyUserYes.Location = new System.Drawing.Point(178, 15);
            this.rdbProxyUserYes.Name = "rdbProxyUserYes";
            this.rdbProxyUserYes.Size = new System.Drawing.Size(68, 30);
            this.rdbProxyUserYes.TabIndex = 20;
            this.rdbProxyUserYes.Text = "Yes";
            this.rdbProxyUserYes.UseVisualStyleBackColor = true;
            this.rdbProxyUserYes.CheckedChanged += new System.EventHandler(this.rdbProxyUserYes_CheckedChanged);
            // 
            // rdbProxyUserNo
            // 
            this.rdbProxyUserNo.AutoSize = true;
            this.rdbProxyUserNo.Checked = true;
            this.rdbProxyUserNo.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.rdbProxyUserNo.ForeColor = System.Drawing.Color.Black;
            this.rdbProxyUserNo.Location = new System.Drawing.Point(265, 15);
            this.rdbProxyUserNo.Name = "rdbProxyUserNo";
            this.rdbProxyUserNo.Size = new System.Drawing.Size(60, 30);
            this.rdbProxyUserNo.TabIndex = 21;
            this.rdbProxyUserNo.TabStop = true;
            this.rdbProxyUserNo.Text = "No";
            this.rdbProxyUserNo.UseVisualStyleBackColor = true;
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Enabled = false;
            this.txtProxyUser.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtProxyUser.ForeColor = System.Drawing.Color.Black;
            this.txtProxyUser.Location = new System.Drawing.Point(173, 50);
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(208, 34);
            this.txtProxyUser.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 26);
            this.label1.TabIndex = 166;
            this.label1.Text = "Authorization  :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Enabled = false;
            this.txtProxyPassword.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtProxyPassword.ForeColor = System.Drawing.Color.Black;
            this.txtProxyPassword.Location = new System.Drawing.Point(582, 50);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.Size = new System.Drawing.Size(253, 34);
            this.txtProxyPassword.TabIndex = 23;
            // 
            // Config_ProxyUser_label_open
            // 
            this.Config_ProxyUser_label_open.AutoSize = true;
            this.Config_ProxyUser_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_ProxyUser_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_ProxyUser_label_open.Location = new System.Drawing.Point(39, 53);
            this.Config_ProxyUser_label_open.Name = "Config_ProxyUser_label_open";
            this.Config_ProxyUser_label_open.Size = new System.Drawing.Size(133, 26);
            this.Config_ProxyUser_label_open.TabIndex = 94;
            this.Config_ProxyUser_label_open.Text = "User Proxy :";
            // 
            // Config_ProxyPassword_label_open
            // 
            this.Config_ProxyPassword_label_open.AutoSize = true;
            this.Config_ProxyPassword_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_ProxyPassword_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_ProxyPassword_label_open.Location = new System.Drawing.Point(387, 53);
            this.Config_ProxyPassword_label_open.Name = "Config_ProxyPassword_label_open";
            this.Config_ProxyPassword_label_open.Size = new System.Drawing.Size(189, 26);
            this.Config_ProxyPassword_label_open.TabIndex = 95;
            this.Config_ProxyPassword_label_open.Text = "Password Proxy :";
            // 
            // btnTestConection
            // 
            this.btnTestConection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnTestConection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestConection.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnTestConection.ForeColor = System.Drawing.Color.Black;
            this.btnTestConection.Location = new System.Drawing.Point(219, 210);
            this.btnTestConection.Name = "btnTestConection";
            this.btnTestConection.Size = new System.Drawing.Size(168, 40);
            this.btnTestConection.TabIndex = 24;
            this.btnTestConection.Text = "ทดสอบเชื่อมต่อ";
            this.btnTestConection.UseVisualStyleBackColor = false;
            this.btnTestConection.Click += new System.EventHandler(this.btnTestConection_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbProxyYes);
            this.groupBox1.Controls.Add(this.rdbProxyNo);
            this.groupBox1.Controls.Add(this.txtProxyHost);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtProxyPort);
            this.groupBox1.Controls.Add(this.Config_ProxyPort_lable_open);
            this.groupBox1.Controls.Add(this.Config_Proxyost_label_open);
            this.groupBox1.Location = new System.Drawing.Point(14, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(841, 92);
            this.groupBox1.TabIndex = 196;
            this.groupBox1.TabStop = false;
            // 
            // rdbProxyYes
            // 
            this.rdbProxyYes.AutoSize = true;
            this.rdbProxyYes.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.rdbProxyYes.ForeColor = System.Drawing.Color.Black;
            this.rdbProxyYes.Location = new System.Drawing.Point(215, 15);
            this.rdbProxyYes.Name = "rdbProxyYes";
            this.rdbProxyYes.Size = new System.Drawing.Size(68, 30);
            this.rdbProxyYes.TabIndex = 16;
            this.rdbProxyYes.Text = "Yes";
            this.rdbProxyYes.UseVisualStyleBackColor = true;
            this.rdbProxyYes.CheckedChanged += new System.EventHandler(this.rdbProxyYes_CheckedChanged);
            // 
            // rdbProxyNo
            // 
            this.rdbProxyNo.AutoSize = true;
            this.rdbProxyNo.Checked = true;
            this.rdbProxyNo.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.rdbProxyNo.ForeColor = System.Drawing.Color.Black;
            this.rdbProxyNo.Location = new System.Drawing.Point(301, 15);
            this.rdbProxyNo.Name = "rdbProxyNo";
            this.rdbProxyNo.Size = new System.Drawing.Size(60, 30);
            this.rdbProxyNo.TabIndex = 17;
            this.rdbProxyNo.TabStop = true;
            this.rdbProxyNo.Text = "No";
            this.rdbProxyNo.UseVisualStyleBackColor = true;
            // 
            // txtProxyHost
            // 
            this.txtProxyHost.Enabled = false;
            this.txtProxyHost.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtProxyHost.ForeColor = System.Drawing.Color.Black;
            this.txtProxyHost.Location = new System.Drawing.Point(215, 51);
            this.txtProxyHost.Name = "txtProxyHost";
            this.txtProxyHost.Size = new System.Drawing.Size(404, 34);
            this.txtProxyHost.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 26);
            this.label2.TabIndex = 166;
            this.label2.Text = "Use Proxy Server  :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Enabled = false;
            this.txtProxyPort.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtProxyPort.ForeColor = System.Drawing.Color.Black;
            this.txtProxyPort.Location = new System.Drawing.Point(759, 51);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(76, 34);
            this.txtProxyPort.TabIndex = 19;
            // 
            // Config_ProxyPort_lable_open
            // 
            this.Config_ProxyPort_lable_open.AutoSize = true;
            this.Config_ProxyPort_lable_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_ProxyPort_lable_open.ForeColor = System.Drawing.Color.Black;
            this.Config_ProxyPort_lable_open.Location = new System.Drawing.Point(625, 54);
            this.Config_ProxyPort_lable_open.Name = "Config_ProxyPort_lable_open";
            this.Config_ProxyPort_lable_open.Size = new System.Drawing.Size(128, 26);
            this.Config_ProxyPort_lable_open.TabIndex = 92;
            this.Config_ProxyPort_lable_open.Text = "Port Proxy :";
            // 
            // Config_Proxyost_label_open
            // 
            this.Config_Proxyost_label_open.AutoSize = true;
            this.Config_Proxyost_label_open.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Config_Proxyost_label_open.ForeColor = System.Drawing.Color.Black;
            this.Config_Proxyost_label_open.Location = new System.Drawing.Point(27, 54);
            this.Config_Proxyost_label_open.Name = "Config_Proxyost_label_open";
            this.Config_Proxyost_label_open.Size = new System.Drawing.Size(182, 26);
            this.Config_Proxyost_label_open.TabIndex = 91;
            this.Config_Proxyost_label_open.Text = "URL or IP  Proxy :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 28);
            this.label3.TabIndex = 165;
            this.label3.Text = "หน่วยงาน :";
            // 
            // cbbUnit
            // 
            this.cbbUnit.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.cbbUnit.FormattingEnabled = true;
            this.cbbUnit.Location = new System.Drawing.Point(120, 19);
            this.cbbUnit.Name = "cbbUnit";
            this.cbbUnit.Size = new System.Drawing.Size(563, 38);
            this.cbbUnit.TabIndex = 5;
            this.cbbUnit.SelectedIndexChanged += new System.EventHandler(this.cbbUnit_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(785, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 41);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Location = new System.Drawing.Point(689, 16);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 41);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "เลือก";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pnMaster
            // 
            this.pnMaster.Controls.Add(this.gbSetting);
            this.pnMaster.Controls.Add(this.btnSelect);
            this.pnMaster.Controls.Add(this.gbInfo);
            this.pnMaster.Controls.Add(this.btnAdd);
            this.pnMaster.Controls.Add(this.cbbUnit);
            this.pnMaster.Controls.Add(this.label3);
            this.pnMaster.Location = new System.Drawing.Point(12, 18);
            this.pnMaster.Name = "pnMaster";
            this.pnMaster.Size = new System.Drawing.Size(885, 539);
            this.pnMaster.TabIndex = 168;
            // 
            // ucConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pnMaster);
            this.Name = "ucConfig";
            this.Size = new System.Drawing.Size(920, 557);
            this.Load += new System.EventHandler(this.ucConfig_Load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbSetting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnMaster.ResumeLayout(false);
            this.pnMaster.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label Config_ClientPublicKey_txtBox_label_open;
        private System.Windows.Forms.Label Config_Password_label_open;
        private System.Windows.Forms.Label Config_UseName_label_open;
        private System.Windows.Forms.Label Config_Passphase_label_open;
        private System.Windows.Forms.TextBox txtPassphrase;
        private System.Windows.Forms.Label Config_SenderBranch_label_open;
        private System.Windows.Forms.TextBox txtSenderBranch;
        private System.Windows.Forms.Label Config_ClientPrivateKey_label_open;
        private System.Windows.Forms.Label Config_SenderNid_label_open;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtSenderNid;
        private System.Windows.Forms.TextBox txtUseName;
        private System.Windows.Forms.GroupBox gbSetting;
        internal System.Windows.Forms.ComboBox cbbUnit;
        private System.Windows.Forms.TextBox txtProxyHost;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.Button btnTestConection;
        private System.Windows.Forms.Label Config_ProxyPort_lable_open;
        private System.Windows.Forms.Label Config_Proxyost_label_open;
        private System.Windows.Forms.Label Config_ProxyUser_label_open;
        private System.Windows.Forms.Label Config_ProxyPassword_label_open;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label Config_RegRefNo_label_close;
        private System.Windows.Forms.TextBox txtRegRefNo;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.TextBox txtProxyUser;
        private System.Windows.Forms.TextBox txtClientPrivateKey;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnMaster;
        private System.Windows.Forms.TextBox txtClientPublicKey;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbProxyUserNo;
        private System.Windows.Forms.RadioButton rdbProxyUserYes;
        private System.Windows.Forms.RadioButton rdbProxyNo;
        private System.Windows.Forms.RadioButton rdbProxyYes;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.Button btnDelete;
    }
}
