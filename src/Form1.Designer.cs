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
            this.FBBgImage = new System.Windows.Forms.Button();
            this.FBReset = new System.Windows.Forms.Button();
            this.FBClear = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
            // FBBgImage
            // 
            this.FBBgImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FBBgImage.Location = new System.Drawing.Point(512, 104);
            this.FBBgImage.Name = "FBBgImage";
            this.FBBgImage.Size = new System.Drawing.Size(82, 34);
            this.FBBgImage.TabIndex = 3;
            this.FBBgImage.Text = "背景画像";
            this.FBBgImage.UseVisualStyleBackColor = true;
            this.FBBgImage.Click += new System.EventHandler(this.FBBgImage_Click);
            // 
            // FBReset
            // 
            this.FBReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FBReset.Location = new System.Drawing.Point(512, 150);
            this.FBReset.Name = "FBReset";
            this.FBReset.Size = new System.Drawing.Size(82, 34);
            this.FBReset.TabIndex = 4;
            this.FBReset.Text = "リセット";
            this.FBReset.UseVisualStyleBackColor = true;
            this.FBReset.Click += new System.EventHandler(this.FBReset_Click);
            // 
            // FBClear
            // 
            this.FBClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FBClear.Location = new System.Drawing.Point(512, 196);
            this.FBClear.Name = "FBClear";
            this.FBClear.Size = new System.Drawing.Size(82, 34);
            this.FBClear.TabIndex = 5;
            this.FBClear.Text = "クリア";
            this.FBClear.UseVisualStyleBackColor = true;
            this.FBClear.Click += new System.EventHandler(this.FBClear_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "画像ファイル|*.bmp;*.png;*.jpg;*.jpeg;*.gif";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 500);
            this.Controls.Add(this.FBClear);
            this.Controls.Add(this.FBReset);
            this.Controls.Add(this.FBBgImage);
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
        private System.Windows.Forms.Button FBBgImage;
        private System.Windows.Forms.Button FBReset;
        private System.Windows.Forms.Button FBClear;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
