namespace CusMarke.GSM_SM
{
    partial class CallUplishi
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("2013-01-24 09:48:02");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("通话时长：00:00:00");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("（张三）01300000001", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("2013-01-24 09:48:02");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("通话时长：00:00:00");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("（未知）13900000002", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            this.components = new System.ComponentModel.Container();
            this.lalTitle = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lalTitle
            // 
            this.lalTitle.AutoSize = true;
            this.lalTitle.BackColor = System.Drawing.Color.Transparent;
            this.lalTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalTitle.ForeColor = System.Drawing.Color.Transparent;
            this.lalTitle.Location = new System.Drawing.Point(12, 9);
            this.lalTitle.Name = "lalTitle";
            this.lalTitle.Size = new System.Drawing.Size(57, 12);
            this.lalTitle.TabIndex = 23;
            this.lalTitle.Text = "历史记录";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(12, 46);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "2013-01-24 09:48:02";
            treeNode2.Name = "节点1";
            treeNode2.Text = "通话时长：00:00:00";
            treeNode3.Name = "节点0";
            treeNode3.Text = "（张三）01300000001";
            treeNode4.Name = "节点3";
            treeNode4.Text = "2013-01-24 09:48:02";
            treeNode5.Name = "节点4";
            treeNode5.Text = "通话时长：00:00:00";
            treeNode6.Name = "节点2";
            treeNode6.Text = "（未知）13900000002";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6});
            this.treeView1.Size = new System.Drawing.Size(186, 195);
            this.treeView1.TabIndex = 24;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CallUplishi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 262);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.lalTitle);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CallUplishi";
            this.Text = "CallUplishi";
            this.Load += new System.EventHandler(this.CallUplishi_Load);
            this.Controls.SetChildIndex(this.lalTitle, 0);
            this.Controls.SetChildIndex(this.treeView1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lalTitle;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
    }
}
