namespace YaoHaoSysMainV2
{
    partial class DataManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.BusiName = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnImportNames = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnQueryNames = new System.Windows.Forms.Button();
            this.txtCardid = new System.Windows.Forms.TextBox();
            this.btnNamesTemplate = new System.Windows.Forms.Button();
            this.btnNewAddName = new System.Windows.Forms.Button();
            this.panelBtnGroupNamesFun = new System.Windows.Forms.Panel();
            this.btnDistinctNames = new System.Windows.Forms.Button();
            this.btnClearNames = new System.Windows.Forms.Button();
            this.dataGridViewNames = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnQueryHouses = new System.Windows.Forms.Button();
            this.txtHouse = new System.Windows.Forms.TextBox();
            this.btnHousesTemplate = new System.Windows.Forms.Button();
            this.panelBtnGroupHousesFun = new System.Windows.Forms.Panel();
            this.btnDistinctHouses = new System.Windows.Forms.Button();
            this.btnClearHouse = new System.Windows.Forms.Button();
            this.btnNewAddHouse = new System.Windows.Forms.Button();
            this.btnImportHouses = new System.Windows.Forms.Button();
            this.dataGridViewHouses = new System.Windows.Forms.DataGridView();
            this.hoseAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hoseArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelBtnGroupNamesFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNames)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelBtnGroupHousesFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHouses)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.AllowUserToAddRows = false;
            this.dataGridViewItems.AllowUserToResizeColumns = false;
            this.dataGridViewItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewItems.BackgroundColor = System.Drawing.Color.SkyBlue;
            this.dataGridViewItems.ColumnHeadersHeight = 32;
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BusiName});
            this.dataGridViewItems.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewItems.Name = "dataGridViewItems";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridViewItems.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewItems.RowTemplate.Height = 23;
            this.dataGridViewItems.Size = new System.Drawing.Size(165, 380);
            this.dataGridViewItems.TabIndex = 2;
            this.dataGridViewItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewItems_CellClick);
            // 
            // BusiName
            // 
            this.BusiName.DataPropertyName = "BusiName";
            this.BusiName.HeaderText = "数据管理";
            this.BusiName.Name = "BusiName";
            this.BusiName.Width = 122;
            // 
            // btnImportNames
            // 
            this.btnImportNames.Location = new System.Drawing.Point(3, 2);
            this.btnImportNames.Name = "btnImportNames";
            this.btnImportNames.Size = new System.Drawing.Size(75, 25);
            this.btnImportNames.TabIndex = 0;
            this.btnImportNames.Text = "导入名单";
            this.btnImportNames.UseVisualStyleBackColor = true;
            this.btnImportNames.Click += new System.EventHandler(this.btnImportNames_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(70, 18);
            this.tabControl1.Location = new System.Drawing.Point(160, -22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(618, 400);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnQueryNames);
            this.tabPage1.Controls.Add(this.txtCardid);
            this.tabPage1.Controls.Add(this.btnNamesTemplate);
            this.tabPage1.Controls.Add(this.btnNewAddName);
            this.tabPage1.Controls.Add(this.panelBtnGroupNamesFun);
            this.tabPage1.Controls.Add(this.btnImportNames);
            this.tabPage1.Controls.Add(this.dataGridViewNames);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(610, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnQueryNames
            // 
            this.btnQueryNames.Location = new System.Drawing.Point(352, 2);
            this.btnQueryNames.Name = "btnQueryNames";
            this.btnQueryNames.Size = new System.Drawing.Size(55, 25);
            this.btnQueryNames.TabIndex = 5;
            this.btnQueryNames.Text = "查询";
            this.btnQueryNames.UseVisualStyleBackColor = true;
            this.btnQueryNames.Click += new System.EventHandler(this.btnQueryNames_Click);
            // 
            // txtCardid
            // 
            this.txtCardid.Location = new System.Drawing.Point(246, 5);
            this.txtCardid.Name = "txtCardid";
            this.txtCardid.Size = new System.Drawing.Size(100, 21);
            this.txtCardid.TabIndex = 4;
            // 
            // btnNamesTemplate
            // 
            this.btnNamesTemplate.Location = new System.Drawing.Point(165, 2);
            this.btnNamesTemplate.Name = "btnNamesTemplate";
            this.btnNamesTemplate.Size = new System.Drawing.Size(75, 25);
            this.btnNamesTemplate.TabIndex = 3;
            this.btnNamesTemplate.Text = "下载模板";
            this.btnNamesTemplate.UseVisualStyleBackColor = true;
            this.btnNamesTemplate.Click += new System.EventHandler(this.btnNamesTemplate_Click);
            // 
            // btnNewAddName
            // 
            this.btnNewAddName.Location = new System.Drawing.Point(84, 2);
            this.btnNewAddName.Name = "btnNewAddName";
            this.btnNewAddName.Size = new System.Drawing.Size(75, 25);
            this.btnNewAddName.TabIndex = 2;
            this.btnNewAddName.Text = "新增名单";
            this.btnNewAddName.UseVisualStyleBackColor = true;
            this.btnNewAddName.Click += new System.EventHandler(this.btnNewAddName_Click);
            // 
            // panelBtnGroupNamesFun
            // 
            this.panelBtnGroupNamesFun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBtnGroupNamesFun.Controls.Add(this.btnDistinctNames);
            this.panelBtnGroupNamesFun.Controls.Add(this.btnClearNames);
            this.panelBtnGroupNamesFun.Location = new System.Drawing.Point(444, 0);
            this.panelBtnGroupNamesFun.Name = "panelBtnGroupNamesFun";
            this.panelBtnGroupNamesFun.Size = new System.Drawing.Size(164, 28);
            this.panelBtnGroupNamesFun.TabIndex = 1;
            // 
            // btnDistinctNames
            // 
            this.btnDistinctNames.Location = new System.Drawing.Point(84, 2);
            this.btnDistinctNames.Name = "btnDistinctNames";
            this.btnDistinctNames.Size = new System.Drawing.Size(75, 25);
            this.btnDistinctNames.TabIndex = 4;
            this.btnDistinctNames.Text = "消重";
            this.btnDistinctNames.UseVisualStyleBackColor = true;
            this.btnDistinctNames.Click += new System.EventHandler(this.btnDistinctNames_Click);
            // 
            // btnClearNames
            // 
            this.btnClearNames.Location = new System.Drawing.Point(3, 2);
            this.btnClearNames.Name = "btnClearNames";
            this.btnClearNames.Size = new System.Drawing.Size(75, 25);
            this.btnClearNames.TabIndex = 3;
            this.btnClearNames.Text = "清空";
            this.btnClearNames.UseVisualStyleBackColor = true;
            this.btnClearNames.Click += new System.EventHandler(this.btnClearNames_Click);
            // 
            // dataGridViewNames
            // 
            this.dataGridViewNames.AllowUserToAddRows = false;
            this.dataGridViewNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewNames.BackgroundColor = System.Drawing.Color.SkyBlue;
            this.dataGridViewNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column6,
            this.Column4});
            this.dataGridViewNames.Location = new System.Drawing.Point(3, 36);
            this.dataGridViewNames.Name = "dataGridViewNames";
            this.dataGridViewNames.RowTemplate.Height = 23;
            this.dataGridViewNames.Size = new System.Drawing.Size(605, 335);
            this.dataGridViewNames.TabIndex = 0;
            this.dataGridViewNames.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewNames_RowPostPaint);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "username";
            this.Column1.HeaderText = "姓名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "cardid";
            this.Column2.HeaderText = "身份证号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "street";
            this.Column3.HeaderText = "街道";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "addtime";
            this.Column6.HeaderText = "添加时间";
            this.Column6.Name = "Column6";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ID";
            this.Column4.HeaderText = "ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnQueryHouses);
            this.tabPage2.Controls.Add(this.txtHouse);
            this.tabPage2.Controls.Add(this.btnHousesTemplate);
            this.tabPage2.Controls.Add(this.panelBtnGroupHousesFun);
            this.tabPage2.Controls.Add(this.btnNewAddHouse);
            this.tabPage2.Controls.Add(this.btnImportHouses);
            this.tabPage2.Controls.Add(this.dataGridViewHouses);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(610, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnQueryHouses
            // 
            this.btnQueryHouses.Location = new System.Drawing.Point(352, 2);
            this.btnQueryHouses.Name = "btnQueryHouses";
            this.btnQueryHouses.Size = new System.Drawing.Size(55, 25);
            this.btnQueryHouses.TabIndex = 6;
            this.btnQueryHouses.Text = "查询";
            this.btnQueryHouses.UseVisualStyleBackColor = true;
            this.btnQueryHouses.Click += new System.EventHandler(this.btnQueryHouses_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(246, 5);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Size = new System.Drawing.Size(100, 21);
            this.txtHouse.TabIndex = 5;
            // 
            // btnHousesTemplate
            // 
            this.btnHousesTemplate.Location = new System.Drawing.Point(165, 2);
            this.btnHousesTemplate.Name = "btnHousesTemplate";
            this.btnHousesTemplate.Size = new System.Drawing.Size(75, 25);
            this.btnHousesTemplate.TabIndex = 4;
            this.btnHousesTemplate.Text = "下载模板";
            this.btnHousesTemplate.UseVisualStyleBackColor = true;
            this.btnHousesTemplate.Click += new System.EventHandler(this.btnHousesTemplate_Click);
            // 
            // panelBtnGroupHousesFun
            // 
            this.panelBtnGroupHousesFun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBtnGroupHousesFun.Controls.Add(this.btnDistinctHouses);
            this.panelBtnGroupHousesFun.Controls.Add(this.btnClearHouse);
            this.panelBtnGroupHousesFun.Location = new System.Drawing.Point(444, 0);
            this.panelBtnGroupHousesFun.Name = "panelBtnGroupHousesFun";
            this.panelBtnGroupHousesFun.Size = new System.Drawing.Size(164, 28);
            this.panelBtnGroupHousesFun.TabIndex = 3;
            // 
            // btnDistinctHouses
            // 
            this.btnDistinctHouses.Location = new System.Drawing.Point(84, 2);
            this.btnDistinctHouses.Name = "btnDistinctHouses";
            this.btnDistinctHouses.Size = new System.Drawing.Size(75, 25);
            this.btnDistinctHouses.TabIndex = 1;
            this.btnDistinctHouses.Text = "消重";
            this.btnDistinctHouses.UseVisualStyleBackColor = true;
            this.btnDistinctHouses.Click += new System.EventHandler(this.btnDistinctHouses_Click);
            // 
            // btnClearHouse
            // 
            this.btnClearHouse.Location = new System.Drawing.Point(3, 2);
            this.btnClearHouse.Name = "btnClearHouse";
            this.btnClearHouse.Size = new System.Drawing.Size(75, 25);
            this.btnClearHouse.TabIndex = 0;
            this.btnClearHouse.Text = "清空";
            this.btnClearHouse.UseVisualStyleBackColor = true;
            this.btnClearHouse.Click += new System.EventHandler(this.btnClearHouse_Click);
            // 
            // btnNewAddHouse
            // 
            this.btnNewAddHouse.Location = new System.Drawing.Point(84, 2);
            this.btnNewAddHouse.Name = "btnNewAddHouse";
            this.btnNewAddHouse.Size = new System.Drawing.Size(75, 25);
            this.btnNewAddHouse.TabIndex = 2;
            this.btnNewAddHouse.Text = "新增房源";
            this.btnNewAddHouse.UseVisualStyleBackColor = true;
            this.btnNewAddHouse.Click += new System.EventHandler(this.btnNewAddHouse_Click);
            // 
            // btnImportHouses
            // 
            this.btnImportHouses.Location = new System.Drawing.Point(3, 2);
            this.btnImportHouses.Name = "btnImportHouses";
            this.btnImportHouses.Size = new System.Drawing.Size(75, 25);
            this.btnImportHouses.TabIndex = 1;
            this.btnImportHouses.Text = "导入房源";
            this.btnImportHouses.UseVisualStyleBackColor = true;
            this.btnImportHouses.Click += new System.EventHandler(this.btnImportHouses_Click);
            // 
            // dataGridViewHouses
            // 
            this.dataGridViewHouses.AllowUserToAddRows = false;
            this.dataGridViewHouses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewHouses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridViewHouses.BackgroundColor = System.Drawing.Color.SkyBlue;
            this.dataGridViewHouses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewHouses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hoseAddr,
            this.hoseArea,
            this.addtime,
            this.Column5});
            this.dataGridViewHouses.Location = new System.Drawing.Point(3, 36);
            this.dataGridViewHouses.Name = "dataGridViewHouses";
            this.dataGridViewHouses.RowTemplate.Height = 23;
            this.dataGridViewHouses.Size = new System.Drawing.Size(604, 335);
            this.dataGridViewHouses.TabIndex = 0;
            this.dataGridViewHouses.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewHouses_RowPostPaint);
            // 
            // hoseAddr
            // 
            this.hoseAddr.DataPropertyName = "hoseAddr";
            this.hoseAddr.HeaderText = "房源";
            this.hoseAddr.Name = "hoseAddr";
            this.hoseAddr.ReadOnly = true;
            this.hoseAddr.Width = 54;
            // 
            // hoseArea
            // 
            this.hoseArea.DataPropertyName = "hoseArea";
            this.hoseArea.HeaderText = "面积";
            this.hoseArea.Name = "hoseArea";
            this.hoseArea.ReadOnly = true;
            this.hoseArea.Width = 54;
            // 
            // addtime
            // 
            this.addtime.DataPropertyName = "addtime";
            this.addtime.HeaderText = "添加时间";
            this.addtime.Name = "addtime";
            this.addtime.ReadOnly = true;
            this.addtime.Width = 78;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "ID";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            this.Column5.Width = 42;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DataManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 381);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dataGridViewItems);
            this.Name = "DataManage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DataManage_Load);
            this.ResizeEnd += new System.EventHandler(this.DataManage_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelBtnGroupNamesFun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNames)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelBtnGroupHousesFun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHouses)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewItems;
        private System.Windows.Forms.DataGridViewButtonColumn BusiName;
        private System.Windows.Forms.Button btnImportNames;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridViewHouses;
        private System.Windows.Forms.Button btnNewAddName;
        private System.Windows.Forms.DataGridView dataGridViewNames;
        private System.Windows.Forms.Button btnClearNames;
        private System.Windows.Forms.Button btnDistinctNames;
        private System.Windows.Forms.Panel panelBtnGroupNamesFun;
        private System.Windows.Forms.Panel panelBtnGroupHousesFun;
        private System.Windows.Forms.Button btnDistinctHouses;
        private System.Windows.Forms.Button btnClearHouse;
        private System.Windows.Forms.Button btnNewAddHouse;
        private System.Windows.Forms.Button btnImportHouses;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnNamesTemplate;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnHousesTemplate;
        private System.Windows.Forms.Button btnQueryNames;
        private System.Windows.Forms.TextBox txtCardid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button btnQueryHouses;
        private System.Windows.Forms.TextBox txtHouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn hoseAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn hoseArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn addtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        public System.Windows.Forms.TabControl tabControl1;
    }
}
