namespace SysaLix.GapDetectSystem.UI
{
    partial class GroupAxisEnable
    {
        private System.Windows.Forms.Label lIndex;
        private System.Windows.Forms.CheckBox cbEnableG1;
        private System.Windows.Forms.CheckBox cbEnableG2;
        private System.Windows.Forms.CheckBox cbEnableG3;
        private System.Windows.Forms.CheckBox cbEnableG4;
        private System.Windows.Forms.TextBox tBAxisName;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lIndex = new System.Windows.Forms.Label();
            this.cbEnableG1 = new System.Windows.Forms.CheckBox();
            this.cbEnableG2 = new System.Windows.Forms.CheckBox();
            this.cbEnableG3 = new System.Windows.Forms.CheckBox();
            this.cbEnableG4 = new System.Windows.Forms.CheckBox();
            this.tBAxisName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lIndex
            // 
            this.lIndex.AutoSize = true;
            this.lIndex.Location = new System.Drawing.Point(22, 24);
            this.lIndex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lIndex.Name = "lIndex";
            this.lIndex.Size = new System.Drawing.Size(17, 18);
            this.lIndex.TabIndex = 41;
            this.lIndex.Text = "0";
            // 
            // cbEnableG1
            // 
            this.cbEnableG1.AutoSize = true;
            this.cbEnableG1.Location = new System.Drawing.Point(147, 22);
            this.cbEnableG1.Margin = new System.Windows.Forms.Padding(4);
            this.cbEnableG1.Name = "cbEnableG1";
            this.cbEnableG1.Size = new System.Drawing.Size(22, 21);
            this.cbEnableG1.TabIndex = 42;
            this.cbEnableG1.UseVisualStyleBackColor = true;
            // 
            // cbEnableG2
            // 
            this.cbEnableG2.AutoSize = true;
            this.cbEnableG2.Location = new System.Drawing.Point(290, 22);
            this.cbEnableG2.Margin = new System.Windows.Forms.Padding(4);
            this.cbEnableG2.Name = "cbEnableG2";
            this.cbEnableG2.Size = new System.Drawing.Size(22, 21);
            this.cbEnableG2.TabIndex = 43;
            this.cbEnableG2.UseVisualStyleBackColor = true;
            // 
            // cbEnableG3
            // 
            this.cbEnableG3.AutoSize = true;
            this.cbEnableG3.Location = new System.Drawing.Point(432, 22);
            this.cbEnableG3.Margin = new System.Windows.Forms.Padding(4);
            this.cbEnableG3.Name = "cbEnableG3";
            this.cbEnableG3.Size = new System.Drawing.Size(22, 21);
            this.cbEnableG3.TabIndex = 44;
            this.cbEnableG3.UseVisualStyleBackColor = true;
            // 
            // cbEnableG4
            // 
            this.cbEnableG4.AutoSize = true;
            this.cbEnableG4.Location = new System.Drawing.Point(574, 22);
            this.cbEnableG4.Margin = new System.Windows.Forms.Padding(4);
            this.cbEnableG4.Name = "cbEnableG4";
            this.cbEnableG4.Size = new System.Drawing.Size(22, 21);
            this.cbEnableG4.TabIndex = 45;
            this.cbEnableG4.UseVisualStyleBackColor = true;
            // 
            // tBAxisName
            // 
            this.tBAxisName.Location = new System.Drawing.Point(659, 19);
            this.tBAxisName.Name = "tBAxisName";
            this.tBAxisName.Size = new System.Drawing.Size(100, 28);
            this.tBAxisName.TabIndex = 46;
            this.tBAxisName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GroupAxisEnable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tBAxisName);
            this.Controls.Add(this.cbEnableG4);
            this.Controls.Add(this.cbEnableG3);
            this.Controls.Add(this.cbEnableG2);
            this.Controls.Add(this.cbEnableG1);
            this.Controls.Add(this.lIndex);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GroupAxisEnable";
            this.Size = new System.Drawing.Size(886, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
