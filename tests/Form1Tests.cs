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
        pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Width, pic.Height));
        return bmp.GetPixel(x, y);
    }

    [Fact]
    public void 粒子は色モードごとの色で描かれる()
    {
        Form1 f = new Form1();
        Gradate grad = new Gradate();
        f.DLAeng.SetField(10, 20, 1500);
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
