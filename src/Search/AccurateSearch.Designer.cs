using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace CusMarke.Search
{
    public partial class AccurateSearch : Im_Theme
    {
        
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
            this.button2 = new System.Windows.Forms.Button();
            this.btnsousuo = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.lalTitle = new System.Windows.Forms.Label();
            this.cmbJump = new System.Windows.Forms.ComboBox();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lalCurve = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lalPerPage = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lalTotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(530, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 23);
            this.button2.TabIndex = 20;
            this.button2.Text = "关闭";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnsousuo
            // 
            this.btnsousuo.Location = new System.Drawing.Point(437, 41);
            this.btnsousuo.Name = "btnsousuo";
            this.btnsousuo.Size = new System.Drawing.Size(67, 23);
            this.btnsousuo.TabIndex = 19;
            this.btnsousuo.Text = "搜 索";
            this.btnsousuo.UseVisualStyleBackColor = true;
            this.btnsousuo.Click += new System.EventHandler(this.btnsousuo_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(303, 42);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(125, 21);
            this.dateTimePicker2.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(238, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "结束时间：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(113, 42);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(125, 21);
            this.dateTimePicker1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(48, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "起始时间：";
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Location = new System.Drawing.Point(25, 100);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(908, 369);
            this.listView1.TabIndex = 14;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // lalTitle
            // 
            this.lalTitle.AutoSize = true;
            this.lalTitle.BackColor = System.Drawing.Color.Transparent;
            this.lalTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalTitle.ForeColor = System.Drawing.Color.Transparent;
            this.lalTitle.Location = new System.Drawing.Point(12, 9);
            this.lalTitle.Name = "lalTitle";
            this.lalTitle.Size = new System.Drawing.Size(109, 12);
            this.lalTitle.TabIndex = 21;
            this.lalTitle.Text = "精准搜索历史记录";
            // 
            // cmbJump
            // 
            this.cmbJump.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJump.FormattingEnabled = true;
            this.cmbJump.Location = new System.Drawing.Point(488, 72);
            this.cmbJump.Name = "cmbJump";
            this.cmbJump.Size = new System.Drawing.Size(40, 20);
            this.cmbJump.TabIndex = 31;
            this.cmbJump.DropDownClosed += new System.EventHandler(this.cmbJump_DropDownClosed);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(425, 71);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(50, 23);
            this.btnPageDown.TabIndex = 30;
            this.btnPageDown.Text = "下一页";
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.but_next_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(360, 71);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(50, 23);
            this.btnPageUp.TabIndex = 29;
            this.btnPageUp.Text = "上一页";
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.but_before_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(339, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "页";
            // 
            // lalCurve
            // 
            this.lalCurve.AutoSize = true;
            this.lalCurve.BackColor = System.Drawing.Color.Transparent;
            this.lalCurve.ForeColor = System.Drawing.SystemColors.Control;
            this.lalCurve.Location = new System.Drawing.Point(310, 79);
            this.lalCurve.Name = "lalCurve";
            this.lalCurve.Size = new System.Drawing.Size(11, 12);
            this.lalCurve.TabIndex = 27;
            this.lalCurve.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.Control;
            this.label5.Location = new System.Drawing.Point(228, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "条，当前为第";
            // 
            // lalPerPage
            // 
            this.lalPerPage.AutoSize = true;
            this.lalPerPage.BackColor = System.Drawing.Color.Transparent;
            this.lalPerPage.ForeColor = System.Drawing.SystemColors.Control;
            this.lalPerPage.Location = new System.Drawing.Point(202, 79);
            this.lalPerPage.Name = "lalPerPage";
            this.lalPerPage.Size = new System.Drawing.Size(23, 12);
            this.lalPerPage.TabIndex = 25;
            this.lalPerPage.Text = "100";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(147, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "条，每页";
            // 
            // lalTotal
            // 
            this.lalTotal.AutoSize = true;
            this.lalTotal.BackColor = System.Drawing.Color.Transparent;
            this.lalTotal.ForeColor = System.Drawing.SystemColors.Control;
            this.lalTotal.Location = new System.Drawing.Point(88, 79);
            this.lalTotal.Name = "lalTotal";
            this.lalTotal.Size = new System.Drawing.Size(11, 12);
            this.lalTotal.TabIndex = 23;
            this.lalTotal.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(39, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "找到约：";
            // 
            // AccurateSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 491);
            this.Controls.Add(this.cmbJump);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lalCurve);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lalPerPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lalTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lalTitle);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnsousuo);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AccurateSearch";
            this.Text = "AccurateSearch";
            this.Load += new System.EventHandler(this.AccurateSearch_Load);
            this.Controls.SetChildIndex(this.listView1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dateTimePicker2, 0);
            this.Controls.SetChildIndex(this.btnsousuo, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.lalTitle, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lalTotal, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lalPerPage, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lalCurve, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.btnPageUp, 0);
            this.Controls.SetChildIndex(this.btnPageDown, 0);
            this.Controls.SetChildIndex(this.cmbJump, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

       
        #endregion

        private Button button2;
        private Button btnsousuo;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private ListView listView1;
        private Label lalTitle;
        private ComboBox cmbJump;
        private Button btnPageDown;
        private Button btnPageUp;
        private Label label7;
        private Label lalCurve;
        private Label label5;
        private Label lalPerPage;
        private Label label3;
        private Label lalTotal;
        private Label label4;

    }
}
