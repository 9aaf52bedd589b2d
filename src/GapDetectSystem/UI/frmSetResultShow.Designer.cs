namespace SysaLix.GapDetectSystem.UI
{
    partial class frmSetResultShow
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pCanvas = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.lbROIIndex = new System.Windows.Forms.ListBox();
            this.pLeft = new System.Windows.Forms.Panel();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadFromLocal = new System.Windows.Forms.Button();
            this.pRight = new System.Windows.Forms.Panel();
            this.openImageDlg = new System.Windows.Forms.OpenFileDialog();
            this.pLeft.SuspendLayout();
            this.pRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCanvas
            // 
            this.pCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCanvas.Location = new System.Drawing.Point(0, 0);
            this.pCanvas.Margin = new System.Windows.Forms.Padding(4);
            this.pCanvas.Name = "pCanvas";
            this.pCanvas.Size = new System.Drawing.Size(881, 872);
            this.pCanvas.TabIndex = 37;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Brown;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(209, 407);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(139, 50);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "保存配置";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbROIIndex
            // 
            this.lbROIIndex.FormattingEnabled = true;
            this.lbROIIndex.ItemHeight = 15;
            this.lbROIIndex.Location = new System.Drawing.Point(35, 56);
            this.lbROIIndex.Margin = new System.Windows.Forms.Padding(4);
            this.lbROIIndex.Name = "lbROIIndex";
            this.lbROIIndex.Size = new System.Drawing.Size(150, 319);
            this.lbROIIndex.TabIndex = 41;
            this.lbROIIndex.SelectedIndexChanged += new System.EventHandler(this.lbROIIndex_SelectedIndexChanged);
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.tbDescription);
            this.pLeft.Controls.Add(this.label8);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.btnLoadFromLocal);
            this.pLeft.Controls.Add(this.lbROIIndex);
            this.pLeft.Controls.Add(this.btnSave);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pLeft.Location = new System.Drawing.Point(881, 0);
            this.pLeft.Margin = new System.Windows.Forms.Padding(4);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(420, 872);
            this.pLeft.TabIndex = 45;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(209, 79);
            this.tbDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(104, 21);
            this.tbDescription.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 60);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 15);
            this.label8.TabIndex = 46;
            this.label8.Text = "结果显示名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 15);
            this.label1.TabIndex = 45;
            this.label1.Text = "当前设定步骤";
            // 
            // btnLoadFromLocal
            // 
            this.btnLoadFromLocal.BackColor = System.Drawing.Color.Brown;
            this.btnLoadFromLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadFromLocal.ForeColor = System.Drawing.Color.White;
            this.btnLoadFromLocal.Location = new System.Drawing.Point(35, 407);
            this.btnLoadFromLocal.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnLoadFromLocal.Name = "btnLoadFromLocal";
            this.btnLoadFromLocal.Size = new System.Drawing.Size(139, 50);
            this.btnLoadFromLocal.TabIndex = 44;
            this.btnLoadFromLocal.Text = "从本地加载";
            this.btnLoadFromLocal.UseVisualStyleBackColor = false;
            this.btnLoadFromLocal.Click += new System.EventHandler(this.btnLoadFromLocal_Click);
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pCanvas);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRight.Location = new System.Drawing.Point(0, 0);
            this.pRight.Margin = new System.Windows.Forms.Padding(4);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(881, 872);
            this.pRight.TabIndex = 46;
            // 
            // openImageDlg
            // 
            this.openImageDlg.Filter = "bmp文件|*.bmp|dat文件|*.dat|所有文件|*.*";
            // 
            // frmSetResultShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1301, 872);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.pLeft);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSetResultShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结果显示定义";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetResultShow_FormClosing);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            this.pRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
