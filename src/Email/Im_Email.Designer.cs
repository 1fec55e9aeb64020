namespace CusMarke.Email
{
    partial class Im_Email
    {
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
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toosAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.EditEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.DelEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toosMoren = new System.Windows.Forms.ToolStripMenuItem();
            this.toosTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toosDaoru = new System.Windows.Forms.ToolStripMenuItem();
            this.toosSetRandomMark = new System.Windows.Forms.ToolStripMenuItem();
            this.SetChkRandomMark = new System.Windows.Forms.ToolStripMenuItem();
            this.toosquxiaoRM = new System.Windows.Forms.ToolStripMenuItem();
            this.取消勾选随机标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Location = new System.Drawing.Point(33, 63);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(512, 254);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toosAdd,
            this.EditEmail,
            this.DelEmail,
            this.toosMoren,
            this.toosTest,
            this.toosDaoru,
            this.toosSetRandomMark,
            this.SetChkRandomMark,
            this.toosquxiaoRM,
            this.取消勾选随机标记ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 224);
            // 
            // toosAdd
            // 
            this.toosAdd.Name = "toosAdd";
            this.toosAdd.Size = new System.Drawing.Size(172, 22);
            this.toosAdd.Text = "新增邮箱";
            this.toosAdd.Click += new System.EventHandler(this.toosAdd_Click);
            // 
            // EditEmail
            // 
            this.EditEmail.Name = "EditEmail";
            this.EditEmail.Size = new System.Drawing.Size(172, 22);
            this.EditEmail.Text = "修改邮箱";
            this.EditEmail.Click += new System.EventHandler(this.EditEmail_Click);
            // 
            // DelEmail
            // 
            this.DelEmail.Name = "DelEmail";
            this.DelEmail.Size = new System.Drawing.Size(172, 22);
            this.DelEmail.Text = "删除邮箱";
            this.DelEmail.Click += new System.EventHandler(this.DelEmail_Click);
            // 
            // toosMoren
            // 
            this.toosMoren.Name = "toosMoren";
            this.toosMoren.Size = new System.Drawing.Size(172, 22);
            this.toosMoren.Text = "设为默认";
            this.toosMoren.Click += new System.EventHandler(this.toosMoren_Click);
            // 
            // toosTest
            // 
            this.toosTest.Name = "toosTest";
            this.toosTest.Size = new System.Drawing.Size(172, 22);
            this.toosTest.Text = "测试";
            this.toosTest.Visible = false;
            this.toosTest.Click += new System.EventHandler(this.toosTest_Click);
            // 
            // toosDaoru
            // 
            this.toosDaoru.Name = "toosDaoru";
            this.toosDaoru.Size = new System.Drawing.Size(172, 22);
            this.toosDaoru.Text = "导入";
            this.toosDaoru.Visible = false;
            this.toosDaoru.Click += new System.EventHandler(this.toosDaoru_Click);
            // 
            // toosSetRandomMark
            // 
            this.toosSetRandomMark.Name = "toosSetRandomMark";
            this.toosSetRandomMark.Size = new System.Drawing.Size(172, 22);
            this.toosSetRandomMark.Text = "设置随机标记";
            this.toosSetRandomMark.Click += new System.EventHandler(this.toosSetRandomMark_Click);
            // 
            // SetChkRandomMark
            // 
            this.SetChkRandomMark.Name = "SetChkRandomMark";
            this.SetChkRandomMark.Size = new System.Drawing.Size(172, 22);
            this.SetChkRandomMark.Text = "设置勾选随机标记";
            this.SetChkRandomMark.Click += new System.EventHandler(this.SetChkRandomMark_Click);
            // 
            // toosquxiaoRM
            // 
            this.toosquxiaoRM.Name = "toosquxiaoRM";
            this.toosquxiaoRM.Size = new System.Drawing.Size(172, 22);
            this.toosquxiaoRM.Text = "取消随机标记";
            this.toosquxiaoRM.Click += new System.EventHandler(this.toosquxiaoRM_Click);
            // 
            // 取消勾选随机标记ToolStripMenuItem
            // 
            this.取消勾选随机标记ToolStripMenuItem.Name = "取消勾选随机标记ToolStripMenuItem";
            this.取消勾选随机标记ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.取消勾选随机标记ToolStripMenuItem.Text = "取消勾选随机标记";
            this.取消勾选随机标记ToolStripMenuItem.Click += new System.EventHandler(this.取消勾选随机标记ToolStripMenuItem_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(125, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "新  增";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.toosAdd_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(237, 27);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "关  闭";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "邮箱管理";
            // 
            // Im_Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 347);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Im_Email";
            this.Text = "邮箱管理";
            this.Load += new System.EventHandler(this.Im_Email_Load);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.listView1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toosAdd;
        private System.Windows.Forms.ToolStripMenuItem EditEmail;
        private System.Windows.Forms.ToolStripMenuItem DelEmail;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem toosMoren;
        private System.Windows.Forms.ToolStripMenuItem toosTest;
        private System.Windows.Forms.ToolStripMenuItem toosDaoru;
        private System.Windows.Forms.ToolStripMenuItem toosSetRandomMark;
        private System.Windows.Forms.ToolStripMenuItem SetChkRandomMark;
        private System.Windows.Forms.ToolStripMenuItem toosquxiaoRM;
        private System.Windows.Forms.ToolStripMenuItem 取消勾选随机标记ToolStripMenuItem;
        private System.Windows.Forms.Label label5;
    }
}
