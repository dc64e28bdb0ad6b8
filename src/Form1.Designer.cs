namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.FPBField = new System.Windows.Forms.PictureBox();
            this.components = new System.ComponentModel.Container();
            this.FBConfig = new System.Windows.Forms.Button();
            this.FBStart = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FPBField)).BeginInit();
            this.SuspendLayout();
            // 
            // FPBField
            // 
            this.FPBField.Location = new System.Drawing.Point(0, 0);
            this.FPBField.Name = "FPBField";
            this.FPBField.Size = new System.Drawing.Size(500, 500);
            this.FPBField.TabIndex = 0;
            this.FPBField.TabStop = false;
            this.FPBField.Paint += new System.Windows.Forms.PaintEventHandler(this.FPBField_Paint);
            // 
            // FBConfig
            // 
            this.FBConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FBConfig.Location = new System.Drawing.Point(512, 12);
            this.FBConfig.Name = "FBConfig";
            this.FBConfig.Size = new System.Drawing.Size(82, 34);
            this.FBConfig.TabIndex = 1;
            this.FBConfig.Text = "設定";
            this.FBConfig.UseVisualStyleBackColor = true;
            this.FBConfig.Click += new System.EventHandler(this.FBConfig_Click);
            // 
            // FBStart
            // 
            this.FBStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FBStart.Location = new System.Drawing.Point(512, 58);
            this.FBStart.Name = "FBStart";
            this.FBStart.Size = new System.Drawing.Size(82, 34);
            this.FBStart.TabIndex = 2;
            this.FBStart.Text = "スタート";
            this.FBStart.UseVisualStyleBackColor = true;
            this.FBStart.Click += new System.EventHandler(this.FBStart_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 500);
            this.Controls.Add(this.FBStart);
            this.Controls.Add(this.FBConfig);
            this.Controls.Add(this.FPBField);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "DLAシミュレーター";
            ((System.ComponentModel.ISupportInitialize)(this.FPBField)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox FPBField;
        private System.Windows.Forms.Button FBConfig;
        private System.Windows.Forms.Button FBStart;
        private System.Windows.Forms.Timer timer1;
    }
}
