namespace CusMarke.Email
{
    partial class EditEmail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmailUseName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbEmailType = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(30, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "邮箱账号：";
            // 
            // txtEmailUseName
            // 
            this.txtEmailUseName.Location = new System.Drawing.Point(100, 45);
            this.txtEmailUseName.Name = "txtEmailUseName";
            this.txtEmailUseName.Size = new System.Drawing.Size(200, 21);
            this.txtEmailUseName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(30, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "邮箱类型：";
            // 
            // cmbEmailType
            // 
            this.cmbEmailType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmailType.FormattingEnabled = true;
            this.cmbEmailType.Location = new System.Drawing.Point(100, 77);
            this.cmbEmailType.Name = "cmbEmailType";
            this.cmbEmailType.Size = new System.Drawing.Size(200, 20);
            this.cmbEmailType.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(100, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(211, 115);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(55, 23);
            this.btnGB.TabIndex = 3;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.Control;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "邮箱账号";
            // 
            // EditEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEmailUseName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbEmailType);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnGB);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "EditEmail";
            this.Text = "邮箱账号";
            this.Load += new System.EventHandler(this.EditEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmailUseName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbEmailType;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Label label5;
    }
}
