namespace HALT.GUI
{
    partial class SearchResident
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BtnFilter = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.LblResidentNumber = new System.Windows.Forms.Label();
            this.BtnAccept = new System.Windows.Forms.Button();
            this.TxtResidentNumber = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResidentNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnFilter
            // 
            this.BtnFilter.BackColor = System.Drawing.Color.Orange;
            this.BtnFilter.Location = new System.Drawing.Point(542, 17);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(120, 25);
            this.BtnFilter.TabIndex = 8;
            this.BtnFilter.Text = "Filter";
            this.BtnFilter.UseVisualStyleBackColor = false;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(13, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(650, 301);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // LblResidentNumber
            // 
            this.LblResidentNumber.AutoSize = true;
            this.LblResidentNumber.Location = new System.Drawing.Point(10, 23);
            this.LblResidentNumber.Name = "LblResidentNumber";
            this.LblResidentNumber.Size = new System.Drawing.Size(96, 13);
            this.LblResidentNumber.TabIndex = 9;
            this.LblResidentNumber.Text = "Software number : ";
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.GreenYellow;
            this.BtnAccept.Location = new System.Drawing.Point(542, 391);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(119, 40);
            this.BtnAccept.TabIndex = 14;
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.UseVisualStyleBackColor = false;
            this.BtnAccept.Click += new System.EventHandler(this.BtnAccept_Click);
            // 
            // TxtResidentNumber
            // 
            this.TxtResidentNumber.Location = new System.Drawing.Point(112, 21);
            this.TxtResidentNumber.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.TxtResidentNumber.Name = "TxtResidentNumber";
            this.TxtResidentNumber.Size = new System.Drawing.Size(165, 20);
            this.TxtResidentNumber.TabIndex = 16;
            // 
            // SearchResident
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.TxtResidentNumber);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.LblResidentNumber);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.BtnFilter);
            this.Name = "SearchResident";
            this.ShowIcon = false;
            this.Text = "Search Resident";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResidentNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button BtnFilter;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label LblResidentNumber;
        private System.Windows.Forms.Button BtnAccept;
        private System.Windows.Forms.NumericUpDown TxtResidentNumber;
    }
}
