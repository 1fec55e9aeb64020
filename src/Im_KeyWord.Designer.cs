namespace CusMarke
{
    partial class Im_KeyWord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnsousuo = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toosAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toosEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toosDel = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.lalKeyCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.listView1 = new BufferListView();
            this.lalTitle = new System.Windows.Forms.Label();
            this.cmbJump = new System.Windows.Forms.ComboBox();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lalCurve = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lalPerPage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lalTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnsousuo
            // 
            this.btnsousuo.Location = new System.Drawing.Point(414, 30);
            this.btnsousuo.Name = "btnsousuo";
            this.btnsousuo.Size = new System.Drawing.Size(75, 23);
            this.btnsousuo.TabIndex = 1;
            this.btnsousuo.Text = "搜  索";
            this.btnsousuo.UseVisualStyleBackColor = true;
            this.btnsousuo.Click += new System.EventHandler(this.btnsousuo_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(116, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(286, 21);
            this.textBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(13, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "关键词搜索：";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toosAdd,
            this.toosEdit,
            this.toosDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            // 
            // toosAdd
            // 
            this.toosAdd.Name = "toosAdd";
            this.toosAdd.Size = new System.Drawing.Size(152, 22);
            this.toosAdd.Text = "添加关键词";
            this.toosAdd.Click += new System.EventHandler(this.toosAdd_Click);
            // 
            // toosEdit
            // 
            this.toosEdit.Name = "toosEdit";
            this.toosEdit.Size = new System.Drawing.Size(152, 22);
            this.toosEdit.Text = "修改关键词";
            this.toosEdit.Click += new System.EventHandler(this.toosEdit_Click);
            // 
            // toosDel
            // 
            this.toosDel.Name = "toosDel";
            this.toosDel.Size = new System.Drawing.Size(152, 22);
            this.toosDel.Text = "删除关键词";
            this.toosDel.Click += new System.EventHandler(this.toosDel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(21, 369);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "搜索关键词约：";
            // 
            // lalKeyCount
            // 
            this.lalKeyCount.AutoSize = true;
            this.lalKeyCount.BackColor = System.Drawing.Color.Transparent;
            this.lalKeyCount.ForeColor = System.Drawing.Color.Red;
            this.lalKeyCount.Location = new System.Drawing.Point(116, 370);
            this.lalKeyCount.Name = "lalKeyCount";
            this.lalKeyCount.Size = new System.Drawing.Size(11, 12);
            this.lalKeyCount.TabIndex = 7;
            this.lalKeyCount.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(152, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "新增关键词：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(236, 366);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(166, 21);
            this.textBox2.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(430, 364);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Location = new System.Drawing.Point(15, 90);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(565, 256);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // lalTitle
            // 
            this.lalTitle.AutoSize = true;
            this.lalTitle.BackColor = System.Drawing.Color.Transparent;
            this.lalTitle.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalTitle.ForeColor = System.Drawing.Color.Transparent;
            this.lalTitle.Location = new System.Drawing.Point(14, 9);
            this.lalTitle.Name = "lalTitle";
            this.lalTitle.Size = new System.Drawing.Size(70, 12);
            this.lalTitle.TabIndex = 17;
            this.lalTitle.Text = "关键词管理";
            // 
            // cmbJump
            // 
            this.cmbJump.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJump.FormattingEnabled = true;
            this.cmbJump.Location = new System.Drawing.Point(481, 62);
            this.cmbJump.Name = "cmbJump";
            this.cmbJump.Size = new System.Drawing.Size(40, 20);
            this.cmbJump.TabIndex = 51;
            this.cmbJump.DropDownClosed += new System.EventHandler(this.cmbJump_DropDownClosed);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(418, 61);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(50, 23);
            this.btnPageDown.TabIndex = 50;
            this.btnPageDown.Text = "下一页";
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.but_next_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(353, 61);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(50, 23);
            this.btnPageUp.TabIndex = 49;
            this.btnPageUp.Text = "上一页";
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.but_before_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(332, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "页";
            // 
            // lalCurve
            // 
            this.lalCurve.AutoSize = true;
            this.lalCurve.BackColor = System.Drawing.Color.Transparent;
            this.lalCurve.ForeColor = System.Drawing.SystemColors.Control;
            this.lalCurve.Location = new System.Drawing.Point(303, 69);
            this.lalCurve.Name = "lalCurve";
            this.lalCurve.Size = new System.Drawing.Size(11, 12);
            this.lalCurve.TabIndex = 47;
            this.lalCurve.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.Control;
            this.label5.Location = new System.Drawing.Point(221, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "条，当前为第";
            // 
            // lalPerPage
            // 
            this.lalPerPage.AutoSize = true;
            this.lalPerPage.BackColor = System.Drawing.Color.Transparent;
            this.lalPerPage.ForeColor = System.Drawing.SystemColors.Control;
            this.lalPerPage.Location = new System.Drawing.Point(195, 69);
            this.lalPerPage.Name = "lalPerPage";
            this.lalPerPage.Size = new System.Drawing.Size(23, 12);
            this.lalPerPage.TabIndex = 45;
            this.lalPerPage.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(140, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "条，每页";
            // 
            // lalTotal
            // 
            this.lalTotal.AutoSize = true;
            this.lalTotal.BackColor = System.Drawing.Color.Transparent;
            this.lalTotal.ForeColor = System.Drawing.SystemColors.Control;
            this.lalTotal.Location = new System.Drawing.Point(81, 69);
            this.lalTotal.Name = "lalTotal";
            this.lalTotal.Size = new System.Drawing.Size(11, 12);
            this.lalTotal.TabIndex = 43;
            this.lalTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(32, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 42;
            this.label6.Text = "找到约：";
            // 
            // Im_KeyWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 399);
            this.Controls.Add(this.cmbJump);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lalCurve);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lalPerPage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lalTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lalTitle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lalKeyCount);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnsousuo);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Im_KeyWord";
            this.Text = "关键词管理";
            this.Load += new System.EventHandler(this.Im_KeyWord_Load);
            this.Controls.SetChildIndex(this.btnsousuo, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.listView1, 0);
            this.Controls.SetChildIndex(this.lalKeyCount, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textBox2, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lalTitle, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lalTotal, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lalPerPage, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lalCurve, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.btnPageUp, 0);
            this.Controls.SetChildIndex(this.btnPageDown, 0);
            this.Controls.SetChildIndex(this.cmbJump, 0);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnsousuo;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toosAdd;
        private System.Windows.Forms.ToolStripMenuItem toosDel;
        private BufferListView listView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lalKeyCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolStripMenuItem toosEdit;
        private System.Windows.Forms.Label lalTitle;
        private System.Windows.Forms.ComboBox cmbJump;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lalCurve;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lalPerPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lalTotal;
        private System.Windows.Forms.Label label6;
    }
}
