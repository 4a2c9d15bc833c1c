namespace Tawi50Generator
{
    partial class ucSignature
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbStatus = new System.Windows.Forms.ComboBox();
            this.btnSelectImage = new System.Windows.Forms.Button();
            this.ptbSignature = new System.Windows.Forms.PictureBox();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lb_50bis_jobPost = new System.Windows.Forms.Label();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lb_50bis_sName = new System.Windows.Forms.Label();
            this.lb_50bis_fName = new System.Windows.Forms.Label();
            this.lb_50bis_titleN = new System.Windows.Forms.Label();
            this.cbbTitName = new System.Windows.Forms.ComboBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cbbName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelectUnit = new System.Windows.Forms.Button();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSignature)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbbStatus);
            this.panel1.Controls.Add(this.btnSelectImage);
            this.panel1.Controls.Add(this.ptbSignature);
            this.panel1.Controls.Add(this.txtPosition);
            this.panel1.Controls.Add(this.lb_50bis_jobPost);
            this.panel1.Controls.Add(this.txtSurName);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.lb_50bis_sName);
            this.panel1.Controls.Add(this.lb_50bis_fName);
            this.panel1.Controls.Add(this.lb_50bis_titleN);
            this.panel1.Controls.Add(this.cbbTitName);
            this.panel1.Location = new System.Drawing.Point(161, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 271);
            this.panel1.TabIndex = 103;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(14, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 29);
            this.label2.TabIndex = 171;
            this.label2.Text = "สถานะ :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbStatus
            // 
            this.cbbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStatus.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.cbbStatus.Items.AddRange(new object[] {
            ""});
            this.cbbStatus.Location = new System.Drawing.Point(121, 169);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(396, 32);
            this.cbbStatus.TabIndex = 40;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSelectImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectImage.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSelectImage.ForeColor = System.Drawing.Color.Black;
            this.btnSelectImage.Location = new System.Drawing.Point(427, 207);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(90, 41);
            this.btnSelectImage.TabIndex = 41;
            this.btnSelectImage.Text = "เลือกรูป";
            this.btnSelectImage.UseVisualStyleBackColor = false;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // ptbSignature
            // 
            this.ptbSignature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptbSignature.ErrorImage = global::Tawi50Generator.Properties.Resources.image_not_available;
            this.ptbSignature.InitialImage = global::Tawi50Generator.Properties.Resources.image_not_available;
            this.ptbSignature.Location = new System.Drawing.Point(120, 207);
            this.ptbSignature.Name = "ptbSignature";
            this.ptbSignature.Size = new System.Drawing.Size(300, 50);
            this.ptbSignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbSignature.TabIndex = 169;
            this.ptbSignature.TabStop = false;
            // 
            // txtPosition
            // 
            this.txtPosition.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtPosition.Location = new System.Drawing.Point(121, 129);
            this.txtPosition.MaxLength = 200;
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(396, 34);
            this.txtPosition.TabIndex = 39;
            // 
            // lb_50bis_jobPost
            // 
            this.lb_50bis_jobPost.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.lb_50bis_jobPost.Location = new System.Drawing.Point(14, 129);
            this.lb_50bis_jobPost.Name = "lb_50bis_jobPost";
            this.lb_50bis_jobPost.Size = new System.Drawing.Size(101, 31);
            this.lb_50bis_jobPost.TabIndex = 84;
            this.lb_50bis_jobPost.Text = "ตำแหน่ง :";
            this.lb_50bis_jobPost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurName
            // 
            this.txtSurName.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtSurName.Location = new System.Drawing.Point(121, 89);
            this.txtSurName.MaxLength = 80;
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(396, 34);
            this.txtSurName.TabIndex = 38;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.txtName.Location = new System.Drawing.Point(121, 49);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(396, 34);
            this.txtName.TabIndex = 37;
            // 
            // lb_50bis_sName
            // 
            this.lb_50bis_sName.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.lb_50bis_sName.Location = new System.Drawing.Point(14, 91);
            this.lb_50bis_sName.Name = "lb_50bis_sName";
            this.lb_50bis_sName.Size = new System.Drawing.Size(101, 27);
            this.lb_50bis_sName.TabIndex = 81;
            this.lb_50bis_sName.Text = "นามสกุล :";
            this.lb_50bis_sName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_50bis_fName
            // 
            this.lb_50bis_fName.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.lb_50bis_fName.Location = new System.Drawing.Point(14, 50);
            this.lb_50bis_fName.Name = "lb_50bis_fName";
            this.lb_50bis_fName.Size = new System.Drawing.Size(101, 29);
            this.lb_50bis_fName.TabIndex = 80;
            this.lb_50bis_fName.Text = "ชื่อ :";
            this.lb_50bis_fName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_50bis_titleN
            // 
            this.lb_50bis_titleN.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.lb_50bis_titleN.Location = new System.Drawing.Point(14, 12);
            this.lb_50bis_titleN.Name = "lb_50bis_titleN";
            this.lb_50bis_titleN.Size = new System.Drawing.Size(101, 29);
            this.lb_50bis_titleN.TabIndex = 79;
            this.lb_50bis_titleN.Text = "คำนำหน้า :";
            this.lb_50bis_titleN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTitName
            // 
            this.cbbTitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTitName.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.cbbTitName.Items.AddRange(new object[] {
            ""});
            this.cbbTitName.Location = new System.Drawing.Point(121, 11);
            this.cbbTitName.Name = "cbbTitName";
            this.cbbTitName.Size = new System.Drawing.Size(396, 32);
            this.cbbTitName.TabIndex = 36;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Location = new System.Drawing.Point(553, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 41);
            this.btnSelect.TabIndex = 34;
            this.btnSelect.Text = "เลือก";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(649, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 41);
            this.btnAdd.TabIndex = 35;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cbbName
            // 
            this.cbbName.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.cbbName.FormattingEnabled = true;
            this.cbbName.Location = new System.Drawing.Point(64, 9);
            this.cbbName.Name = "cbbName";
            this.cbbName.Size = new System.Drawing.Size(483, 38);
            this.cbbName.TabIndex = 33;
            this.cbbName.SelectedIndexChanged += new System.EventHandler(this.cbbName_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(9, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 28);
            this.label3.TabIndex = 169;
            this.label3.Text = "ชื่อ :";
            // 
            // btnSelectUnit
            // 
            this.btnSelectUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSelectUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectUnit.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSelectUnit.ForeColor = System.Drawing.Color.Black;
            this.btnSelectUnit.Location = new System.Drawing.Point(729, 17);
            this.btnSelectUnit.Name = "btnSelectUnit";
            this.btnSelectUnit.Size = new System.Drawing.Size(90, 41);
            this.btnSelectUnit.TabIndex = 32;
            this.btnSelectUnit.Text = "เลือก";
            this.btnSelectUnit.UseVisualStyleBackColor = false;
            this.btnSelectUnit.Click += new System.EventHandler(this.btnSelectUnit_Click);
            // 
            // cbbUnit
            // 
            this.cbbUnit.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.cbbUnit.FormattingEnabled = true;
            this.cbbUnit.Location = new System.Drawing.Point(160, 20);
            this.cbbUnit.Name = "cbbUnit";
            this.cbbUnit.Size = new System.Drawing.Size(563, 38);
            this.cbbUnit.TabIndex = 31;
            this.cbbUnit.SelectedIndexChanged += new System.EventHandler(this.cbbUnit_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(47, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 28);
            this.label1.TabIndex = 173;
            this.label1.Text = "หน่วยงาน :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbbName);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Location = new System.Drawing.Point(97, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(754, 56);
            this.panel2.TabIndex = 176;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(438, 403);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(135, 40);
            this.btnDelete.TabIndex = 43;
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
            this.btnSaveConfig.Location = new System.Drawing.Point(300, 403);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(132, 40);
            this.btnSaveConfig.TabIndex = 42;
            this.btnSaveConfig.Text = "บันทึก";
            this.btnSaveConfig.UseVisualStyleBackColor = false;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // ucSignature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSaveConfig);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSelectUnit);
            this.Controls.Add(this.cbbUnit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "ucSignature";
            this.Size = new System.Drawing.Size(866, 607);
            this.Load += new System.EventHandler(this.ucSignature_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSignature)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label lb_50bis_jobPost;
        private System.Windows.Forms.TextBox txtSurName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lb_50bis_sName;
        private System.Windows.Forms.Label lb_50bis_fName;
        private System.Windows.Forms.Label lb_50bis_titleN;
        private System.Windows.Forms.ComboBox cbbTitName;
        private System.Windows.Forms.Button btnSelectImage;
        private System.Windows.Forms.PictureBox ptbSignature;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.ComboBox cbbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSelectUnit;
        internal System.Windows.Forms.ComboBox cbbUnit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbStatus;
    }
}
