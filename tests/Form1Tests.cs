/*
 * Drives Form1 through its buttons and paint output: Painted renders the picture box to a bitmap,
 * WithBgImage builds a window whose field holds a scaled image plus twenty particles, and Bare
 * checks the engine is back at its starting state. Test parallelization is disabled for the
 * assembly, so these windows are never created side by side.
 */
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class Form1Tests
{
    //描画領域に描かれた１ピクセルの色
    static Color Painted(Form1 f, int x, int y)
    {
        Control pic = f.Controls["FPBField"];
        Bitmap bmp = new Bitmap(pic.Width, pic.Height);
        // DrawToBitmap runs the Paint handler, so the pixel reflects ParColor and the background
        // handling.
        pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Width, pic.Height));
        return bmp.GetPixel(x, y);
    }

    //半分の大きさの背景画像を読み込んで粒子を付着させたウィンドウ（白地の中心の右に黒い正方形）
    static Form1 WithBgImage()
    {
        Form1 f = new Form1();
        f.Show();
        Control pic = f.Controls["FPBField"];
        // The image is half the box size, 250 by 250 for the 500 by 500 box, and the square is
        // placed at halved field coordinates, so scaling up puts a 20 by 20 black block near field
        // point X2F(20), Y2F(10).
        Bitmap im = new Bitmap(pic.Width / 2, pic.Height / 2);
        Graphics g = Graphics.FromImage(im);
        g.Clear(Color.White);
        g.FillRectangle(Brushes.Black, f.DLAeng.X2F(20) / 2, f.DLAeng.Y2F(10) / 2, 10, 10);
        g.Dispose();
        f.DLAeng.SetBgImage(im, pic.Width, pic.Height);
        // From the starting counter of 1, twenty creations bring it to 21, as the first test
        // checks.
        for (int k = 0; k < 20; k++) f.DLAeng.CreateParticle();
        return f;
    }

    static bool Bare(Form1 f)
    {
        int w = f.Controls["FPBField"].Width, h = f.Controls["FPBField"].Height;
        for (int i = 0; i < w; i++)
            for (int j = 0; j < h; j++)
                if (f.DLAeng.GetField(i, j) > 0) return false;
        // Counter 1 and radius 50 are the values a fresh engine shows.
        return f.DLAeng.Particle == 1 && f.DLAeng.radius == 50;
    }

    static void Click(Form1 f, string name)
    {
        ((Button)f.Controls[name]).PerformClick();
    }

    static bool BgColorOffered(Form1 f)
    {
        // The background colour picker is enabled only when no image is loaded.
        return new ConfigForm(f, f.DLAeng.BgImageFlag).Controls.Find("CPBgColor", true)[0].Enabled;
    }

    [Fact]
    public void 背景画像の形に粒子が付着して描かれる()
    {
        Form1 f = WithBgImage();
        int x = f.DLAeng.X2F(25), y = f.DLAeng.Y2F(0);

        // Cells under the black block hold -2 and are left transparent by Paint, so the image's
        // black shows through.
        Assert.Equal(-2, f.DLAeng.GetField(x, y));
        Assert.Equal(Color.Black.ToArgb(), Painted(f, x, y).ToArgb());
        Assert.Equal(21, f.DLAeng.Particle);
        int w = f.Controls["FPBField"].Width, h = f.Controls["FPBField"].Height;
        for (int i = 0; i < w; i++)
            for (int j = 0; j < h; j++)
                if (f.DLAeng.GetField(i, j) == 1) Assert.Equal(Color.Blue.ToArgb(), Painted(f, i, j).ToArgb());
        Assert.False(BgColorOffered(f));
        f.Close();
    }

    [Fact]
    public void リセットは実行を止めて背景画像だけに戻す()
    {
        Form1 f = WithBgImage();
        // Starting first proves the reset button stops the timer and restores the button text.
        Click(f, "FBStart");
        Click(f, "FBReset");

        Assert.Equal("スタート", f.Controls["FBStart"].Text);
        Assert.True(Bare(f));
        Assert.Equal(-2, f.DLAeng.GetField(f.DLAeng.X2F(25), f.DLAeng.Y2F(0)));
        Assert.False(BgColorOffered(f));
        f.Close();
    }

    [Fact]
    public void クリアは中心値だけに戻す()
    {
        Form1 f = WithBgImage();
        Click(f, "FBStart");
        Click(f, "FBClear");

        Assert.Equal("スタート", f.Controls["FBStart"].Text);
        Assert.True(Bare(f));
        // Clear turns image cells into empty 0 and keeps only the centre -1.
        Assert.Equal(0, f.DLAeng.GetField(f.DLAeng.X2F(25), f.DLAeng.Y2F(0)));
        Assert.Equal(-1, f.DLAeng.GetField(f.DLAeng.X2F(0), f.DLAeng.Y2F(0)));
        Assert.True(BgColorOffered(f));
        f.Close();
    }

    [Fact]
    public void 粒子は色モードごとの色で描かれる()
    {
        Form1 f = new Form1();
        Gradate grad = new Gradate();
        f.DLAeng.SetField(10, 20, 1500);
        // Index 1 selects a range of 2000, matching the expected colours below.
        f.GradRangeIndex = 1;   //2000

        Assert.Equal(Color.Blue.ToArgb(), Painted(f, 10, 20).ToArgb());
        f.ParColorMode = 2;
        Assert.Equal(grad.CreateGrad(1500, f.ParGradColor1, f.ParGradColor2, 2000).ToArgb(), Painted(f, 10, 20).ToArgb());
        f.ParColorMode = 3;
        Assert.Equal(grad.CreateRainbowGrad1(1500, 2000).ToArgb(), Painted(f, 10, 20).ToArgb());
        f.GradRainbowType = 1;
        Assert.Equal(grad.CreateRainbowGrad2(1500, 2000).ToArgb(), Painted(f, 10, 20).ToArgb());
        //背景色と中心値
        Assert.Equal(Color.White.ToArgb(), Painted(f, 11, 20).ToArgb());
        // The centre cell holds -1 and is drawn as particle 0.
        Assert.Equal(grad.CreateRainbowGrad2(0, 2000).ToArgb(), Painted(f, f.DLAeng.X2F(0), f.DLAeng.Y2F(0)).ToArgb());
    }

    [Fact]
    public void 設定画面の選択がForm1に届く()
    {
        Form1 f = new Form1();
        ConfigForm cf = new ConfigForm(f, f.DLAeng.BgImageFlag);
        ((RadioButton)cf.Controls.Find("CRaRainbow", true)[0]).Checked = true;
        ((ComboBox)cf.Controls.Find("CCOGradRange", true)[0]).SelectedIndex = 3;
        ((ComboBox)cf.Controls.Find("CCORainbowType", true)[0]).SelectedIndex = 1;

        Assert.Equal(3, f.ParColorMode);
        Assert.Equal(3, f.GradRangeIndex);
        Assert.Equal(1, f.GradRainbowType);
    }
}
