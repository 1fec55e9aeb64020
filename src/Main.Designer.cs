namespace CusMarke
{
    partial class Main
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
            this.btnCustManag = new System.Windows.Forms.Button();
            this.btnKeyWord = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnAccurateSearch = new System.Windows.Forms.Button();
            this.btnCallUplishi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCustManag
            // 
            this.btnCustManag.Location = new System.Drawing.Point(12, 12);
            this.btnCustManag.Name = "btnCustManag";
            this.btnCustManag.Size = new System.Drawing.Size(110, 30);
            this.btnCustManag.TabIndex = 0;
            this.btnCustManag.Text = "客户管理";
            this.btnCustManag.UseVisualStyleBackColor = true;
            this.btnCustManag.Click += new System.EventHandler(this.btnCustManag_Click);
            // 
            // btnKeyWord
            // 
            this.btnKeyWord.Location = new System.Drawing.Point(12, 48);
            this.btnKeyWord.Name = "btnKeyWord";
            this.btnKeyWord.Size = new System.Drawing.Size(110, 30);
            this.btnKeyWord.TabIndex = 1;
            this.btnKeyWord.Text = "关键词管理";
            this.btnKeyWord.UseVisualStyleBackColor = true;
            this.btnKeyWord.Click += new System.EventHandler(this.btnKeyWord_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(12, 84);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(110, 30);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "邮箱管理";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnAccurateSearch
            // 
            this.btnAccurateSearch.Location = new System.Drawing.Point(12, 120);
            this.btnAccurateSearch.Name = "btnAccurateSearch";
            this.btnAccurateSearch.Size = new System.Drawing.Size(110, 30);
            this.btnAccurateSearch.TabIndex = 3;
            this.btnAccurateSearch.Text = "搜索记录";
            this.btnAccurateSearch.UseVisualStyleBackColor = true;
            this.btnAccurateSearch.Click += new System.EventHandler(this.btnAccurateSearch_Click);
            // 
            // btnCallUplishi
            // 
            this.btnCallUplishi.Location = new System.Drawing.Point(12, 156);
            this.btnCallUplishi.Name = "btnCallUplishi";
            this.btnCallUplishi.Size = new System.Drawing.Size(110, 30);
            this.btnCallUplishi.TabIndex = 4;
            this.btnCallUplishi.Text = "来电记录";
            this.btnCallUplishi.UseVisualStyleBackColor = true;
            this.btnCallUplishi.Click += new System.EventHandler(this.btnCallUplishi_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(134, 192);
            this.Controls.Add(this.btnCustManag);
            this.Controls.Add(this.btnKeyWord);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnAccurateSearch);
            this.Controls.Add(this.btnCallUplishi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Text = "客户营销";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCustManag;
        private System.Windows.Forms.Button btnKeyWord;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnAccurateSearch;
        private System.Windows.Forms.Button btnCallUplishi;
    }
}
