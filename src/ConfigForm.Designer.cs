namespace WindowsFormsApplication1
{
    partial class ConfigForm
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
            this.CBClose = new System.Windows.Forms.Button();
            this.CPCirColor = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.CLCirColor = new System.Windows.Forms.Label();
            this.CLBgColor = new System.Windows.Forms.Label();
            this.CPBgColor = new System.Windows.Forms.Panel();
            this.CGrParColor = new System.Windows.Forms.GroupBox();
            this.CCORainbowType = new System.Windows.Forms.ComboBox();
            this.CCOGradRange = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CRaRainbow = new System.Windows.Forms.RadioButton();
            this.CRaTwo = new System.Windows.Forms.RadioButton();
            this.CRaMono = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.CPParColorGrad2 = new System.Windows.Forms.Panel();
            this.CPParColorGrad1 = new System.Windows.Forms.Panel();
            this.CPParColorMono = new System.Windows.Forms.Panel();
            this.CGrParColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // CBClose
            // 
            this.CBClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CBClose.Location = new System.Drawing.Point(110, 293);
            this.CBClose.Name = "CBClose";
            this.CBClose.Size = new System.Drawing.Size(82, 34);
            this.CBClose.TabIndex = 0;
            this.CBClose.Text = "閉じる";
            this.CBClose.UseVisualStyleBackColor = true;
            this.CBClose.Click += new System.EventHandler(this.CBClose_Click);
            // 
            // CPCirColor
            // 
            this.CPCirColor.BackColor = System.Drawing.Color.Black;
            this.CPCirColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPCirColor.Location = new System.Drawing.Point(229, 51);
            this.CPCirColor.Name = "CPCirColor";
            this.CPCirColor.Size = new System.Drawing.Size(33, 19);
            this.CPCirColor.TabIndex = 1;
            this.CPCirColor.Click += new System.EventHandler(this.CPCirColor_Click);
            // 
            // CLCirColor
            // 
            this.CLCirColor.AutoSize = true;
            this.CLCirColor.Location = new System.Drawing.Point(26, 54);
            this.CLCirColor.Name = "CLCirColor";
            this.CLCirColor.Size = new System.Drawing.Size(103, 12);
            this.CLCirColor.TabIndex = 2;
            this.CLCirColor.Text = "生成位置サークル色";
            // 
            // CLBgColor
            // 
            this.CLBgColor.AutoSize = true;
            this.CLBgColor.Location = new System.Drawing.Point(26, 19);
            this.CLBgColor.Name = "CLBgColor";
            this.CLBgColor.Size = new System.Drawing.Size(41, 12);
            this.CLBgColor.TabIndex = 2;
            this.CLBgColor.Text = "背景色";
            // 
            // CPBgColor
            // 
            this.CPBgColor.BackColor = System.Drawing.Color.White;
            this.CPBgColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPBgColor.Location = new System.Drawing.Point(229, 16);
            this.CPBgColor.Name = "CPBgColor";
            this.CPBgColor.Size = new System.Drawing.Size(33, 19);
            this.CPBgColor.TabIndex = 1;
            this.CPBgColor.Click += new System.EventHandler(this.CPBgColor_Click);
            // 
            // CGrParColor
            // 
            this.CGrParColor.Controls.Add(this.CCORainbowType);
            this.CGrParColor.Controls.Add(this.CCOGradRange);
            this.CGrParColor.Controls.Add(this.label2);
            this.CGrParColor.Controls.Add(this.CRaRainbow);
            this.CGrParColor.Controls.Add(this.CRaTwo);
            this.CGrParColor.Controls.Add(this.CRaMono);
            this.CGrParColor.Controls.Add(this.label1);
            this.CGrParColor.Controls.Add(this.CPParColorGrad2);
            this.CGrParColor.Controls.Add(this.CPParColorGrad1);
            this.CGrParColor.Controls.Add(this.CPParColorMono);
            this.CGrParColor.Location = new System.Drawing.Point(19, 89);
            this.CGrParColor.Name = "CGrParColor";
            this.CGrParColor.Size = new System.Drawing.Size(263, 180);
            this.CGrParColor.TabIndex = 3;
            this.CGrParColor.TabStop = false;
            this.CGrParColor.Text = "粒子色";
            // 
            // CCORainbowType
            // 
            this.CCORainbowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CCORainbowType.FormattingEnabled = true;
            this.CCORainbowType.Items.AddRange(new object[] {
            "赤→紫",
            "紫→赤"});
            this.CCORainbowType.Location = new System.Drawing.Point(178, 105);
            this.CCORainbowType.Name = "CCORainbowType";
            this.CCORainbowType.Size = new System.Drawing.Size(65, 20);
            this.CCORainbowType.TabIndex = 4;
            this.CCORainbowType.SelectedIndexChanged += new System.EventHandler(this.CCORainbowType_SelectedIndexChanged);
            // 
            // CCOGradRange
            // 
            this.CCOGradRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CCOGradRange.FormattingEnabled = true;
            this.CCOGradRange.Items.AddRange(new object[] {
            "1000",
            "2000",
            "4000",
            "6000",
            "8000",
            "10000",
            "20000",
            "40000"});
            this.CCOGradRange.Location = new System.Drawing.Point(153, 143);
            this.CCOGradRange.Name = "CCOGradRange";
            this.CCOGradRange.Size = new System.Drawing.Size(53, 20);
            this.CCOGradRange.TabIndex = 3;
            this.CCOGradRange.SelectedIndexChanged += new System.EventHandler(this.CCOGradRange_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "※グラデーション範囲";
            // 
            // CRaRainbow
            // 
            this.CRaRainbow.AutoSize = true;
            this.CRaRainbow.Location = new System.Drawing.Point(16, 107);
            this.CRaRainbow.Name = "CRaRainbow";
            this.CRaRainbow.Size = new System.Drawing.Size(109, 16);
            this.CRaRainbow.TabIndex = 2;
            this.CRaRainbow.Text = "グラデーション（虹）";
            this.CRaRainbow.UseVisualStyleBackColor = true;
            this.CRaRainbow.CheckedChanged += new System.EventHandler(this.CRaRainbow_CheckedChanged);
            // 
            // CRaTwo
            // 
            this.CRaTwo.AutoSize = true;
            this.CRaTwo.Location = new System.Drawing.Point(16, 70);
            this.CRaTwo.Name = "CRaTwo";
            this.CRaTwo.Size = new System.Drawing.Size(115, 16);
            this.CRaTwo.TabIndex = 2;
            this.CRaTwo.Text = "グラデーション（2色）";
            this.CRaTwo.UseVisualStyleBackColor = true;
            this.CRaTwo.CheckedChanged += new System.EventHandler(this.CRaTwo_CheckedChanged);
            // 
            // CRaMono
            // 
            this.CRaMono.AutoSize = true;
            this.CRaMono.Checked = true;
            this.CRaMono.Location = new System.Drawing.Point(16, 34);
            this.CRaMono.Name = "CRaMono";
            this.CRaMono.Size = new System.Drawing.Size(47, 16);
            this.CRaMono.TabIndex = 2;
            this.CRaMono.TabStop = true;
            this.CRaMono.Text = "単色";
            this.CRaMono.UseVisualStyleBackColor = true;
            this.CRaMono.CheckedChanged += new System.EventHandler(this.CRaMono_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "～";
            // 
            // CPParColorGrad2
            // 
            this.CPParColorGrad2.BackColor = System.Drawing.Color.Black;
            this.CPParColorGrad2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPParColorGrad2.Location = new System.Drawing.Point(210, 69);
            this.CPParColorGrad2.Name = "CPParColorGrad2";
            this.CPParColorGrad2.Size = new System.Drawing.Size(33, 19);
            this.CPParColorGrad2.TabIndex = 1;
            this.CPParColorGrad2.Click += new System.EventHandler(this.CPParColorGrad2_Click);
            // 
            // CPParColorGrad1
            // 
            this.CPParColorGrad1.BackColor = System.Drawing.Color.Black;
            this.CPParColorGrad1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPParColorGrad1.Location = new System.Drawing.Point(157, 69);
            this.CPParColorGrad1.Name = "CPParColorGrad1";
            this.CPParColorGrad1.Size = new System.Drawing.Size(33, 19);
            this.CPParColorGrad1.TabIndex = 1;
            this.CPParColorGrad1.Click += new System.EventHandler(this.CPParColorGrad1_Click);
            // 
            // CPParColorMono
            // 
            this.CPParColorMono.BackColor = System.Drawing.Color.Blue;
            this.CPParColorMono.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPParColorMono.Location = new System.Drawing.Point(210, 33);
            this.CPParColorMono.Name = "CPParColorMono";
            this.CPParColorMono.Size = new System.Drawing.Size(33, 19);
            this.CPParColorMono.TabIndex = 1;
            this.CPParColorMono.Click += new System.EventHandler(this.CPParColorMono_Click);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 339);
            this.Controls.Add(this.CGrParColor);
            this.Controls.Add(this.CPBgColor);
            this.Controls.Add(this.CLBgColor);
            this.Controls.Add(this.CLCirColor);
            this.Controls.Add(this.CPCirColor);
            this.Controls.Add(this.CBClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfigForm";
            this.Text = "設定";
            this.CGrParColor.ResumeLayout(false);
            this.CGrParColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CBClose;
        private System.Windows.Forms.Panel CPCirColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label CLCirColor;
        private System.Windows.Forms.Label CLBgColor;
        private System.Windows.Forms.Panel CPBgColor;
        private System.Windows.Forms.GroupBox CGrParColor;
        private System.Windows.Forms.Panel CPParColorMono;
        private System.Windows.Forms.RadioButton CRaTwo;
        private System.Windows.Forms.RadioButton CRaMono;
        private System.Windows.Forms.RadioButton CRaRainbow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel CPParColorGrad2;
        private System.Windows.Forms.Panel CPParColorGrad1;
        private System.Windows.Forms.ComboBox CCOGradRange;
        private System.Windows.Forms.ComboBox CCORainbowType;
    }
}
