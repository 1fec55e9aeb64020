namespace CusMarke
{
    partial class CustManag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustManag));
            this.ListView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toosAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.移动到ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toosEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.查看客户资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toosAddkehuClass = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lalTitle = new System.Windows.Forms.Label();
            this.cmbJump = new System.Windows.Forms.ComboBox();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lalCurve = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lalPerPage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lalTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.toosDel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView1
            // 
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.Location = new System.Drawing.Point(0, 46);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(821, 343);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toosAdd,
            this.移动到ToolStripMenuItem,
            this.toosEdit,
            this.查看客户资料ToolStripMenuItem,
            this.toosDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            // 
            // toosAdd
            // 
            this.toosAdd.Name = "toosAdd";
            this.toosAdd.Size = new System.Drawing.Size(152, 22);
            this.toosAdd.Text = "新增客户资料";
            this.toosAdd.Click += new System.EventHandler(this.toosAdd_Click);
            // 
            // 移动到ToolStripMenuItem
            // 
            this.移动到ToolStripMenuItem.Name = "移动到ToolStripMenuItem";
            this.移动到ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.移动到ToolStripMenuItem.Text = "移动到";
            // 
            // toosEdit
            // 
            this.toosEdit.Name = "toosEdit";
            this.toosEdit.Size = new System.Drawing.Size(152, 22);
            this.toosEdit.Text = "修改客户资料";
            this.toosEdit.Click += new System.EventHandler(this.toosEdit_Click);
            // 
            // 查看客户资料ToolStripMenuItem
            // 
            this.查看客户资料ToolStripMenuItem.Name = "查看客户资料ToolStripMenuItem";
            this.查看客户资料ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.查看客户资料ToolStripMenuItem.Text = "查看客户资料";
            this.查看客户资料ToolStripMenuItem.Click += new System.EventHandler(this.查看客户资料ToolStripMenuItem_Click);
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip2;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList2;
            this.treeView1.Location = new System.Drawing.Point(12, 46);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(132, 391);
            this.treeView1.TabIndex = 1;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toosAddkehuClass});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(149, 26);
            // 
            // toosAddkehuClass
            // 
            this.toosAddkehuClass.Name = "toosAddkehuClass";
            this.toosAddkehuClass.Size = new System.Drawing.Size(148, 22);
            this.toosAddkehuClass.Text = "客户分类管理";
            this.toosAddkehuClass.Click += new System.EventHandler(this.toosAddkehuClass_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "user.png");
            this.imageList2.Images.SetKeyName(1, "selected.png");
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lalTitle
            // 
            this.lalTitle.AutoSize = true;
            this.lalTitle.BackColor = System.Drawing.Color.Transparent;
            this.lalTitle.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalTitle.ForeColor = System.Drawing.Color.Transparent;
            this.lalTitle.Location = new System.Drawing.Point(24, 9);
            this.lalTitle.Name = "lalTitle";
            this.lalTitle.Size = new System.Drawing.Size(57, 12);
            this.lalTitle.TabIndex = 17;
            this.lalTitle.Text = "客户管理";
            // 
            // cmbJump
            // 
            this.cmbJump.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJump.FormattingEnabled = true;
            this.cmbJump.Location = new System.Drawing.Point(472, 11);
            this.cmbJump.Name = "cmbJump";
            this.cmbJump.Size = new System.Drawing.Size(40, 20);
            this.cmbJump.TabIndex = 61;
            this.cmbJump.DropDownClosed += new System.EventHandler(this.cmbJump_DropDownClosed);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(409, 10);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(50, 23);
            this.btnPageDown.TabIndex = 60;
            this.btnPageDown.Text = "下一页";
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.but_next_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(344, 10);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(50, 23);
            this.btnPageUp.TabIndex = 59;
            this.btnPageUp.Text = "上一页";
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.but_before_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(323, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 58;
            this.label7.Text = "页";
            // 
            // lalCurve
            // 
            this.lalCurve.AutoSize = true;
            this.lalCurve.BackColor = System.Drawing.Color.Transparent;
            this.lalCurve.ForeColor = System.Drawing.SystemColors.Control;
            this.lalCurve.Location = new System.Drawing.Point(294, 18);
            this.lalCurve.Name = "lalCurve";
            this.lalCurve.Size = new System.Drawing.Size(11, 12);
            this.lalCurve.TabIndex = 57;
            this.lalCurve.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(212, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "条，当前为第";
            // 
            // lalPerPage
            // 
            this.lalPerPage.AutoSize = true;
            this.lalPerPage.BackColor = System.Drawing.Color.Transparent;
            this.lalPerPage.ForeColor = System.Drawing.SystemColors.Control;
            this.lalPerPage.Location = new System.Drawing.Point(186, 18);
            this.lalPerPage.Name = "lalPerPage";
            this.lalPerPage.Size = new System.Drawing.Size(23, 12);
            this.lalPerPage.TabIndex = 55;
            this.lalPerPage.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(131, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "条，每页";
            // 
            // lalTotal
            // 
            this.lalTotal.AutoSize = true;
            this.lalTotal.BackColor = System.Drawing.Color.Transparent;
            this.lalTotal.ForeColor = System.Drawing.SystemColors.Control;
            this.lalTotal.Location = new System.Drawing.Point(82, 18);
            this.lalTotal.Name = "lalTotal";
            this.lalTotal.Size = new System.Drawing.Size(11, 12);
            this.lalTotal.TabIndex = 53;
            this.lalTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(23, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "找到约：";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.ListView1);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(150, 46);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(823, 391);
            this.panel5.TabIndex = 62;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.button2);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.lalPerPage);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.lalCurve);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.btnPageUp);
            this.panel6.Controls.Add(this.btnPageDown);
            this.panel6.Controls.Add(this.cmbJump);
            this.panel6.Controls.Add(this.lalTotal);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(821, 46);
            this.panel6.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(545, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 23);
            this.button2.TabIndex = 62;
            this.button2.Text = "关闭";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toosDel
            // 
            this.toosDel.Name = "toosDel";
            this.toosDel.Size = new System.Drawing.Size(152, 22);
            this.toosDel.Text = "删除客户资料";
            this.toosDel.Click += new System.EventHandler(this.toosDel_Click);
            // 
            // CustManag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 464);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lalTitle);
            this.Controls.Add(this.treeView1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CustManag";
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.CustManag_Load);
            this.Controls.SetChildIndex(this.treeView1, 0);
            this.Controls.SetChildIndex(this.lalTitle, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 移动到ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toosEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toosAddkehuClass;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lalTitle;
        private System.Windows.Forms.ComboBox cmbJump;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lalCurve;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lalPerPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lalTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem 查看客户资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toosAdd;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStripMenuItem toosDel;
    }
}
