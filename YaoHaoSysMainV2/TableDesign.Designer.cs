namespace YaoHaoSysMainV2
{
    partial class TableDesign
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
            this.dataGridViewColumns = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alignment = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IsShow = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HideDirection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.HidePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HideCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEditDataFrom = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewColumns
            // 
            this.dataGridViewColumns.AllowUserToAddRows = false;
            this.dataGridViewColumns.AllowUserToDeleteRows = false;
            this.dataGridViewColumns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewColumns.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnWidth,
            this.Alignment,
            this.IsShow,
            this.DataFrom,
            this.HideDirection,
            this.HidePos,
            this.HideCount});
            this.dataGridViewColumns.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewColumns.MultiSelect = false;
            this.dataGridViewColumns.Name = "dataGridViewColumns";
            this.dataGridViewColumns.RowHeadersVisible = false;
            this.dataGridViewColumns.RowTemplate.Height = 23;
            this.dataGridViewColumns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewColumns.Size = new System.Drawing.Size(736, 260);
            this.dataGridViewColumns.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnWidth
            // 
            this.ColumnWidth.DataPropertyName = "Width";
            this.ColumnWidth.FillWeight = 60F;
            this.ColumnWidth.HeaderText = "宽度";
            this.ColumnWidth.Name = "ColumnWidth";
            this.ColumnWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Alignment
            // 
            this.Alignment.DataPropertyName = "Alignment";
            this.Alignment.FillWeight = 70F;
            this.Alignment.HeaderText = "对齐";
            this.Alignment.Items.AddRange(new object[] {
            "Left",
            "Center"});
            this.Alignment.Name = "Alignment";
            // 
            // IsShow
            // 
            this.IsShow.DataPropertyName = "IsShow";
            this.IsShow.FillWeight = 50F;
            this.IsShow.HeaderText = "显示";
            this.IsShow.Items.AddRange(new object[] {
            "1",
            "0"});
            this.IsShow.Name = "IsShow";
            // 
            // DataFrom
            // 
            this.DataFrom.DataPropertyName = "DataFrom";
            this.DataFrom.FillWeight = 150F;
            this.DataFrom.HeaderText = "数据来源";
            this.DataFrom.Name = "DataFrom";
            this.DataFrom.ReadOnly = true;
            this.DataFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HideDirection
            // 
            this.HideDirection.DataPropertyName = "HideDirection";
            this.HideDirection.FillWeight = 80F;
            this.HideDirection.HeaderText = "隐藏方向";
            this.HideDirection.Items.AddRange(new object[] {
            "",
            "Before",
            "After"});
            this.HideDirection.Name = "HideDirection";
            // 
            // HidePos
            // 
            this.HidePos.DataPropertyName = "HidePos";
            this.HidePos.FillWeight = 70F;
            this.HidePos.HeaderText = "隐藏位置";
            this.HidePos.Name = "HidePos";
            this.HidePos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HideCount
            // 
            this.HideCount.DataPropertyName = "HideCount";
            this.HideCount.FillWeight = 70F;
            this.HideCount.HeaderText = "隐藏数量";
            this.HideCount.Name = "HideCount";
            this.HideCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnEditDataFrom
            // 
            this.btnEditDataFrom.Location = new System.Drawing.Point(12, 285);
            this.btnEditDataFrom.Name = "btnEditDataFrom";
            this.btnEditDataFrom.Size = new System.Drawing.Size(95, 23);
            this.btnEditDataFrom.TabIndex = 1;
            this.btnEditDataFrom.Text = "编辑数据来源";
            this.btnEditDataFrom.UseVisualStyleBackColor = true;
            this.btnEditDataFrom.Click += new System.EventHandler(this.btnEditDataFrom_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(592, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(673, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TableDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 320);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEditDataFrom);
            this.Controls.Add(this.dataGridViewColumns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableDesign";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "表格设计";
            this.Load += new System.EventHandler(this.TableDesign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewColumns;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWidth;
        private System.Windows.Forms.DataGridViewComboBoxColumn Alignment;
        private System.Windows.Forms.DataGridViewComboBoxColumn IsShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFrom;
        private System.Windows.Forms.DataGridViewComboBoxColumn HideDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn HidePos;
        private System.Windows.Forms.DataGridViewTextBoxColumn HideCount;
        private System.Windows.Forms.Button btnEditDataFrom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
