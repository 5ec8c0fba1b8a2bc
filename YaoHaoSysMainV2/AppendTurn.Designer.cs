namespace YaoHaoSysMainV2
{
    partial class AppendTurn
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLuckyTitle = new System.Windows.Forms.TextBox();
            this.numLuckyCount = new System.Windows.Forms.NumericUpDown();
            this.numLuckyShowCount = new System.Windows.Forms.NumericUpDown();
            this.numLuckyColumnCount = new System.Windows.Forms.NumericUpDown();
            this.chkIsShowScroll = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyShowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyColumnCount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "轮次名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "中签数量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "每列显示数：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "显示列数：";
            // 
            // txtLuckyTitle
            // 
            this.txtLuckyTitle.Location = new System.Drawing.Point(107, 16);
            this.txtLuckyTitle.Name = "txtLuckyTitle";
            this.txtLuckyTitle.Size = new System.Drawing.Size(160, 21);
            this.txtLuckyTitle.TabIndex = 1;
            // 
            // numLuckyCount
            // 
            this.numLuckyCount.Location = new System.Drawing.Point(107, 49);
            this.numLuckyCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLuckyCount.Name = "numLuckyCount";
            this.numLuckyCount.Size = new System.Drawing.Size(160, 21);
            this.numLuckyCount.TabIndex = 3;
            this.numLuckyCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numLuckyShowCount
            // 
            this.numLuckyShowCount.Location = new System.Drawing.Point(107, 82);
            this.numLuckyShowCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLuckyShowCount.Name = "numLuckyShowCount";
            this.numLuckyShowCount.Size = new System.Drawing.Size(160, 21);
            this.numLuckyShowCount.TabIndex = 5;
            this.numLuckyShowCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numLuckyColumnCount
            // 
            this.numLuckyColumnCount.Location = new System.Drawing.Point(107, 115);
            this.numLuckyColumnCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLuckyColumnCount.Name = "numLuckyColumnCount";
            this.numLuckyColumnCount.Size = new System.Drawing.Size(160, 21);
            this.numLuckyColumnCount.TabIndex = 7;
            this.numLuckyColumnCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkIsShowScroll
            // 
            this.chkIsShowScroll.AutoSize = true;
            this.chkIsShowScroll.Location = new System.Drawing.Point(107, 148);
            this.chkIsShowScroll.Name = "chkIsShowScroll";
            this.chkIsShowScroll.Size = new System.Drawing.Size(108, 16);
            this.chkIsShowScroll.TabIndex = 8;
            this.chkIsShowScroll.Text = "结束后滚动显示";
            this.chkIsShowScroll.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(111, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(192, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AppendTurn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 221);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsShowScroll);
            this.Controls.Add(this.numLuckyColumnCount);
            this.Controls.Add(this.numLuckyShowCount);
            this.Controls.Add(this.numLuckyCount);
            this.Controls.Add(this.txtLuckyTitle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppendTurn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "追加轮次";
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyShowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLuckyColumnCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLuckyTitle;
        private System.Windows.Forms.NumericUpDown numLuckyCount;
        private System.Windows.Forms.NumericUpDown numLuckyShowCount;
        private System.Windows.Forms.NumericUpDown numLuckyColumnCount;
        private System.Windows.Forms.CheckBox chkIsShowScroll;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
