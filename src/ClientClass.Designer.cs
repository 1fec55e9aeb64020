namespace CusMarke
{
    partial class ClientClass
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
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toosAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toosGengxin = new System.Windows.Forms.ToolStripMenuItem();
            this.toosDel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.txtClientClass = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lalTitle = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Location = new System.Drawing.Point(39, 45);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(250, 116);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toosAdd,
            this.toosGengxin,
            this.toosDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 70);
            // 
            // toosAdd
            // 
            this.toosAdd.Name = "toosAdd";
            this.toosAdd.Size = new System.Drawing.Size(100, 22);
            this.toosAdd.Text = "新增";
            this.toosAdd.Click += new System.EventHandler(this.toosAdd_Click);
            // 
            // toosGengxin
            // 
            this.toosGengxin.Name = "toosGengxin";
            this.toosGengxin.Size = new System.Drawing.Size(100, 22);
            this.toosGengxin.Text = "更新";
            this.toosGengxin.Click += new System.EventHandler(this.toosGengxin_Click);
            // 
            // toosDel
            // 
            this.toosDel.Name = "toosDel";
            this.toosDel.Size = new System.Drawing.Size(100, 22);
            this.toosDel.Text = "删除";
            this.toosDel.Click += new System.EventHandler(this.toosDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(83, 202);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(194, 202);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(55, 23);
            this.btnGB.TabIndex = 4;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // txtClientClass
            // 
            this.txtClientClass.Location = new System.Drawing.Point(83, 175);
            this.txtClientClass.Name = "txtClientClass";
            this.txtClientClass.Size = new System.Drawing.Size(196, 21);
            this.txtClientClass.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "新增：";
            // 
            // lalTitle
            // 
            this.lalTitle.AutoSize = true;
            this.lalTitle.BackColor = System.Drawing.Color.Transparent;
            this.lalTitle.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalTitle.ForeColor = System.Drawing.Color.Transparent;
            this.lalTitle.Location = new System.Drawing.Point(14, 9);
            this.lalTitle.Name = "lalTitle";
            this.lalTitle.Size = new System.Drawing.Size(83, 12);
            this.lalTitle.TabIndex = 17;
            this.lalTitle.Text = "客户分类管理";
            // 
            // ClientClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 250);
            this.Controls.Add(this.lalTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtClientClass);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.listView1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ClientClass";
            this.Text = "客户分类管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientClass_FormClosing);
            this.Load += new System.EventHandler(this.ClientClass_Load);
            this.Controls.SetChildIndex(this.listView1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnGB, 0);
            this.Controls.SetChildIndex(this.txtClientClass, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lalTitle, 0);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toosAdd;
        private System.Windows.Forms.ToolStripMenuItem toosGengxin;
        private System.Windows.Forms.ToolStripMenuItem toosDel;
        private System.Windows.Forms.TextBox txtClientClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lalTitle;
    }
}
