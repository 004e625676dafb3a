using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CafeSqlLite.Forms
{
    partial class frmSalesItemsReport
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            dtpFromDate = new DateTimePicker();
            label3 = new Label();
            dtpToDate = new DateTimePicker();
            btnSearch = new Button();
            label2 = new Label();
            dgvDetails = new DataGridView();
            ItemCategoryName = new DataGridViewTextBoxColumn();
            ItemName = new DataGridViewTextBoxColumn();
            Qty = new DataGridViewTextBoxColumn();
            Total2 = new DataGridViewTextBoxColumn();
            btnPrint = new Button();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDetails).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 9;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(dtpFromDate, 7, 1);
            tableLayoutPanel1.Controls.Add(label3, 2, 1);
            tableLayoutPanel1.Controls.Add(dtpToDate, 1, 1);
            tableLayoutPanel1.Controls.Add(btnSearch, 4, 2);
            tableLayoutPanel1.Controls.Add(label2, 8, 1);
            tableLayoutPanel1.Controls.Add(dgvDetails, 0, 3);
            tableLayoutPanel1.Controls.Add(btnPrint, 1, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(5, 4, 5, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6F));
            tableLayoutPanel1.Size = new Size(1006, 653);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label1, 9);
            label1.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(348, 21);
            label1.Margin = new Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new Size(309, 36);
            label1.TabIndex = 0;
            label1.Text = "تقرير مبيعات الأصناف";
            // 
            // dtpFromDate
            // 
            dtpFromDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtpFromDate.CustomFormat = "yyyy/MM/dd";
            dtpFromDate.Format = DateTimePickerFormat.Custom;
            dtpFromDate.Location = new Point(707, 82);
            dtpFromDate.Margin = new Padding(5, 4, 5, 4);
            dtpFromDate.Name = "dtpFromDate";
            dtpFromDate.RightToLeft = RightToLeft.Yes;
            dtpFromDate.RightToLeftLayout = true;
            dtpFromDate.Size = new Size(191, 35);
            dtpFromDate.TabIndex = 2;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(271, 78);
            label3.Margin = new Padding(5, 0, 5, 0);
            label3.Name = "label3";
            label3.Size = new Size(65, 39);
            label3.TabIndex = 3;
            label3.Text = "إلى تاريخ";
            // 
            // dtpToDate
            // 
            dtpToDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtpToDate.CustomFormat = "yyyy/MM/dd";
            dtpToDate.Format = DateTimePickerFormat.Custom;
            dtpToDate.Location = new Point(45, 82);
            dtpToDate.Margin = new Padding(5, 4, 5, 4);
            dtpToDate.Name = "dtpToDate";
            dtpToDate.RightToLeft = RightToLeft.Yes;
            dtpToDate.RightToLeftLayout = true;
            dtpToDate.Size = new Size(191, 35);
            dtpToDate.TabIndex = 4;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(btnSearch, 2);
            btnSearch.Location = new Point(376, 121);
            btnSearch.Margin = new Padding(5, 4, 5, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(291, 31);
            btnSearch.TabIndex = 19;
            btnSearch.Text = "بحث";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(936, 78);
            label2.Margin = new Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Size = new Size(65, 39);
            label2.TabIndex = 3;
            label2.Text = "من تاريخ";
            // 
            // dgvDetails
            // 
            dgvDetails.AllowUserToAddRows = false;
            dgvDetails.AllowUserToDeleteRows = false;
            dgvDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetails.Columns.AddRange(new DataGridViewColumn[] { ItemCategoryName, ItemName, Qty, Total2 });
            tableLayoutPanel1.SetColumnSpan(dgvDetails, 9);
            dgvDetails.Dock = DockStyle.Fill;
            dgvDetails.Location = new Point(3, 159);
            dgvDetails.Name = "dgvDetails";
            dgvDetails.ReadOnly = true;
            dgvDetails.RightToLeft = RightToLeft.Yes;
            dgvDetails.RowHeadersWidth = 51;
            dgvDetails.RowTemplate.Height = 24;
            dgvDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDetails.Size = new Size(1000, 451);
            dgvDetails.TabIndex = 20;
            // 
            // ItemCategoryName
            // 
            ItemCategoryName.DataPropertyName = "ItemCategoryName";
            ItemCategoryName.HeaderText = "مجموعة_الصنف";
            ItemCategoryName.MinimumWidth = 6;
            ItemCategoryName.Name = "ItemCategoryName";
            ItemCategoryName.ReadOnly = true;
            ItemCategoryName.Width = 125;
            // 
            // ItemName
            // 
            ItemName.DataPropertyName = "ItemName";
            ItemName.HeaderText = "الصنف";
            ItemName.MinimumWidth = 6;
            ItemName.Name = "ItemName";
            ItemName.ReadOnly = true;
            ItemName.Width = 125;
            // 
            // Qty
            // 
            Qty.DataPropertyName = "Qty";
            Qty.HeaderText = "الكمية";
            Qty.MinimumWidth = 6;
            Qty.Name = "Qty";
            Qty.ReadOnly = true;
            Qty.Width = 125;
            // 
            // Total2
            // 
            Total2.DataPropertyName = "Total";
            Total2.HeaderText = "القيمة";
            Total2.MinimumWidth = 6;
            Total2.Name = "Total2";
            Total2.ReadOnly = true;
            Total2.Width = 125;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnPrint.Location = new Point(45, 617);
            btnPrint.Margin = new Padding(5, 4, 5, 4);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(191, 32);
            btnPrint.TabIndex = 19;
            btnPrint.Text = "طباعة";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // frmSalesItemsReport
            // 
            AutoScaleDimensions = new SizeF(15F, 28F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(1006, 653);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Margin = new Padding(6, 5, 6, 5);
            Name = "frmSalesItemsReport";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تقرير مبيعات الأصناف";
            Load += frmSalesItemsReport_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDetails).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private DateTimePicker dtpFromDate;
        private Label label3;
        private DateTimePicker dtpToDate;
        private Button btnSearch;
        private Label label2;
        private DataGridView dgvDetails;
        private DataGridViewTextBoxColumn ItemCategoryName;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Total2;
        private Button btnPrint;
    }
}
