/*
 * Runs a DLA growth view: the form owns one DLAengine built at the picture box size, a timer feeds
 * it particles, and the Paint handler turns each cell value into a pixel coloured by the settings
 * fields. ConfigForm writes those public fields directly, and every button that changes the field
 * first stops the timer so no tick adds particles mid-change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so reset and clear act on this same
        /// instance.
        /// </summary>
        public DLAengine DLAeng;

        //設定画面で変更する値
        public Color CirColor = Color.Black;        //生成位置サークル色
        public Color ParMonoColor = Color.Blue;     //粒子単色
        public Color ParGradColor1 = Color.Blue;    //２色グラデーション１
        public Color ParGradColor2 = Color.Red;     //２色グラデーション２
        public int ParColorMode = 1;                //粒子色（1:単色 2:２色 3:虹）
        /// <summary>
        /// Index into GradRange, so 1 selects a gradient range of 2000.
        /// </summary>
        public int GradRangeIndex = 0;              //グラデーション範囲
        public int GradRainbowType = 0;             //グラデーション虹（0:赤→紫 1:紫→赤）

        //グラデーション範囲（設定画面の一覧と同じ順）
        private int[] GradRange = { 1000, 2000, 4000, 6000, 8000, 10000, 20000, 40000 };
        private Gradate grad = new Gradate();

        public Form1()
        {
            InitializeComponent();

            //描画領域の大きさでフィールドを作成する（１マス１ピクセル）
            DLAeng = new DLAengine(FPBField.Width, FPBField.Height);
            // Gives the engine a reference back to this form.
            DLAeng.pf = this;
        }

        /// <summary>
        /// 粒子の色を求める
        /// </summary>
        /// <param name="num">何番目の粒子か</param>
        /// <returns>色</returns>
        private Color ParColor(int num)
        {
            // Any mode other than 1 or 2 falls to the rainbow branch; for example mode 3 with
            // GradRangeIndex 1 passes num and 2000 to CreateRainbowGrad1, or to CreateRainbowGrad2
            // when GradRainbowType is nonzero.
            int range = GradRange[GradRangeIndex];
            switch (ParColorMode)
            {
                case 1:
                    return ParMonoColor;
                case 2:
                    return grad.CreateGrad(num, ParGradColor1, ParGradColor2, range);
                default:
                    if (GradRainbowType == 0) return grad.CreateRainbowGrad1(num, range);
                    return grad.CreateRainbowGrad2(num, range);
            }
        }

        //フィールドを描画する
        private void FPBField_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int w = FPBField.Width;
            int h = FPBField.Height;

            //背景（背景画像はフィールドと同じく描画領域の大きさに拡大縮小して描く）
            g.Clear(DLAeng.BgColor);
            if (DLAeng.BgImageFlag) g.DrawImage(DLAeng.InitBgImage, 0, 0, w, h);

            //粒子（中心値は０番目として描く）
            Bitmap bmp = new Bitmap(w, h);
            // One cell per pixel, since the engine was built at the picture box size.
            for (int i = 0; i < w; i++)
            {
                for (int j = 0; j < h; j++)
                {
                    int num = DLAeng.GetField(i, j);
                    // Only -1 and positive values are drawn; Math.Max maps -1 to 0 so the centre
                    // takes the first gradient colour, while 0 and other negatives such as -2 stay
                    // transparent and the background or image beneath shows through.
                    if (num == -1 || num > 0) bmp.SetPixel(i, j, ParColor(Math.Max(num, 0)));
                }
            }
            g.DrawImage(bmp, 0, 0, w, h);
            bmp.Dispose();

            //粒子生成円
            int rad = DLAeng.radius;
            Pen pen = new Pen(CirColor);
            // The bounding box starts at X2F(-rad), Y2F(rad) and spans 2*rad each way, so radius
            // 50 gives a 100 by 100 ellipse.
            g.DrawEllipse(pen, DLAeng.X2F(-rad), DLAeng.Y2F(rad), rad * 2, rad * 2);
            pen.Dispose();
        }

        //粒子の生成を開始・停止する
        private void FBStart_Click(object sender, EventArgs e)
        {
            timer1.Enabled = !timer1.Enabled;
            FBStart.Text = timer1.Enabled ? "ストップ" : "スタート";
        }

        //１回に数個の粒子を生成し、再描画する
        private void timer1_Tick(object sender, EventArgs e)
        {
            // With a 10 ms interval, ten particles per tick; Invalidate queues the repaint rather
            // than painting now.
            for (int i = 0; i < 10; i++) DLAeng.CreateParticle();
            FPBField.Invalidate();
        }

        //粒子の生成を停止する
        private void StopGrowth()
        {
            timer1.Enabled = false;
            FBStart.Text = "スタート";
        }

        //背景画像を読み込む
        private void FBBgImage_Click(object sender, EventArgs e)
        {
            // Cancelling returns before StopGrowth, leaving the timer and field untouched.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            StopGrowth();
            DLAeng.SetBgImage(Image.FromFile(openFileDialog1.FileName), FPBField.Width, FPBField.Height);
            // Refresh repaints at once so the new field shows before the handler returns.
            FPBField.Refresh();
        }

        //背景画像をフィールドに戻す
        private void FBReset_Click(object sender, EventArgs e)
        {
            StopGrowth();
            // Reset keeps the background image cells, while Clear empties them.
            DLAeng.Reset();
            FPBField.Refresh();
        }

        //中心値だけに戻す
        private void FBClear_Click(object sender, EventArgs e)
        {
            StopGrowth();
            DLAeng.Clear();
            FPBField.Refresh();
        }

        //設定画面を開く
        private void FBConfig_Click(object sender, EventArgs e)
        {
            // The flag lets the dialog disable the background colour choice while an image is
            // loaded.
            ConfigForm cf = new ConfigForm(this, DLAeng.BgImageFlag);
            cf.ShowDialog(this);
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            cf.Dispose();
        }
    }
}
