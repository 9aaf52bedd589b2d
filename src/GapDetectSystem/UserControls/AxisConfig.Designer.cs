namespace SysaLix.GapDetectSystem.UserControls
{
    partial class AxisConfig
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.nudHighSpeed = new System.Windows.Forms.NumericUpDown();
            this.nudLowSpeed = new System.Windows.Forms.NumericUpDown();
            this.nudHomeSpeed = new System.Windows.Forms.NumericUpDown();
            this.nudClimbSpeed = new System.Windows.Forms.NumericUpDown();
            this.nudACCTime = new System.Windows.Forms.NumericUpDown();
            this.nudDECTime = new System.Windows.Forms.NumericUpDown();
            this.lIndex = new System.Windows.Forms.Label();
            this.nudFlyBeatSpeed = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClimbSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudACCTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDECTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlyBeatSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // nudHighSpeed
            // 
            this.nudHighSpeed.DecimalPlaces = 3;
            this.nudHighSpeed.Location = new System.Drawing.Point(70, 16);
            this.nudHighSpeed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudHighSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudHighSpeed.Name = "nudHighSpeed";
            this.nudHighSpeed.Size = new System.Drawing.Size(80, 28);
            this.nudHighSpeed.TabIndex = 30;
            this.nudHighSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHighSpeed.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudLowSpeed
            // 
            this.nudLowSpeed.DecimalPlaces = 3;
            this.nudLowSpeed.Location = new System.Drawing.Point(170, 16);
            this.nudLowSpeed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudLowSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLowSpeed.Name = "nudLowSpeed";
            this.nudLowSpeed.Size = new System.Drawing.Size(80, 28);
            this.nudLowSpeed.TabIndex = 31;
            this.nudLowSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLowSpeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudHomeSpeed
            // 
            this.nudHomeSpeed.DecimalPlaces = 3;
            this.nudHomeSpeed.Location = new System.Drawing.Point(430, 16);
            this.nudHomeSpeed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudHomeSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudHomeSpeed.Name = "nudHomeSpeed";
            this.nudHomeSpeed.Size = new System.Drawing.Size(80, 28);
            this.nudHomeSpeed.TabIndex = 32;
            this.nudHomeSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHomeSpeed.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudClimbSpeed
            // 
            this.nudClimbSpeed.DecimalPlaces = 3;
            this.nudClimbSpeed.Location = new System.Drawing.Point(580, 16);
            this.nudClimbSpeed.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudClimbSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudClimbSpeed.Name = "nudClimbSpeed";
            this.nudClimbSpeed.Size = new System.Drawing.Size(80, 28);
            this.nudClimbSpeed.TabIndex = 33;
            this.nudClimbSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudClimbSpeed.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nudACCTime
            // 
            this.nudACCTime.DecimalPlaces = 3;
            this.nudACCTime.Location = new System.Drawing.Point(700, 16);
            this.nudACCTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudACCTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudACCTime.Name = "nudACCTime";
            this.nudACCTime.Size = new System.Drawing.Size(80, 28);
            this.nudACCTime.TabIndex = 34;
            this.nudACCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudACCTime.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudDECTime
            // 
            this.nudDECTime.DecimalPlaces = 3;
            this.nudDECTime.Location = new System.Drawing.Point(800, 16);
            this.nudDECTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudDECTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDECTime.Name = "nudDECTime";
            this.nudDECTime.Size = new System.Drawing.Size(80, 28);
            this.nudDECTime.TabIndex = 35;
            this.nudDECTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDECTime.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // lIndex
            // 
            this.lIndex.AutoSize = true;
            this.lIndex.Location = new System.Drawing.Point(18, 22);
            this.lIndex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lIndex.Name = "lIndex";
            this.lIndex.Size = new System.Drawing.Size(17, 18);
            this.lIndex.TabIndex = 36;
            this.lIndex.Text = "0";
            // 
            // nudFlyBeatSpeed
            // 
            this.nudFlyBeatSpeed.DecimalPlaces = 3;
            this.nudFlyBeatSpeed.Location = new System.Drawing.Point(300, 16);
            this.nudFlyBeatSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.nudFlyBeatSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFlyBeatSpeed.Name = "nudFlyBeatSpeed";
            this.nudFlyBeatSpeed.Size = new System.Drawing.Size(80, 28);
            this.nudFlyBeatSpeed.TabIndex = 37;
            this.nudFlyBeatSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFlyBeatSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AxisConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudFlyBeatSpeed);
            this.Controls.Add(this.lIndex);
            this.Controls.Add(this.nudDECTime);
            this.Controls.Add(this.nudACCTime);
            this.Controls.Add(this.nudClimbSpeed);
            this.Controls.Add(this.nudHomeSpeed);
            this.Controls.Add(this.nudLowSpeed);
            this.Controls.Add(this.nudHighSpeed);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "AxisConfig";
            this.Size = new System.Drawing.Size(898, 60);
            ((System.ComponentModel.ISupportInitialize)(this.nudHighSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClimbSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudACCTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDECTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlyBeatSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nudHighSpeed;
        private System.Windows.Forms.NumericUpDown nudLowSpeed;
        private System.Windows.Forms.NumericUpDown nudHomeSpeed;
        private System.Windows.Forms.NumericUpDown nudClimbSpeed;
        private System.Windows.Forms.NumericUpDown nudACCTime;
        private System.Windows.Forms.NumericUpDown nudDECTime;
        private System.Windows.Forms.Label lIndex;
        private System.Windows.Forms.NumericUpDown nudFlyBeatSpeed;
    }
}
