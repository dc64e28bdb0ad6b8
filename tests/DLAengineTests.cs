/*
 * Checks DLAengine directly: growth from the centre, a field smaller than the spawn circle, and a
 * background image with nothing to attach to. Particles and Beside scan the whole grid to locate
 * each numbered particle and confirm it touches something.
 */
using System.Collections.Generic;
using System.Drawing;
using WindowsFormsApplication1;
using Xunit;

//フォームは並行して作らない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DLAengineTests
{
    //n > 0 の値の位置を集める（各値は１マスだけ）
    static Dictionary<int, int[]> Particles(DLAengine e, int w, int h)
    {
        // Dictionary.Add throws on a repeated key, so a particle number stored in two cells fails
        // the test.
        var found = new Dictionary<int, int[]>();
        for (int i = 0; i < w; i++)
            for (int j = 0; j < h; j++)
                if (e.GetField(i, j) > 0) found.Add(e.GetField(i, j), new[] { i, j });
        return found;
    }

    static bool Beside(DLAengine e, int w, int h, int i, int j)
    {
        // True when any of the four neighbours inside the field is non-zero.
        return (i > 0 && e.GetField(i - 1, j) != 0) || (i < w - 1 && e.GetField(i + 1, j) != 0)
            || (j > 0 && e.GetField(i, j - 1) != 0) || (j < h - 1 && e.GetField(i, j + 1) != 0);
    }

    [Fact]
    public void 粒子は中心から付着して円が広がる()
    {
        Form1 f = new Form1();
        DLAengine e = f.DLAeng;
        int w = f.Controls["FPBField"].Width, h = f.Controls["FPBField"].Height;
        const int N = 1500;
        for (int k = 0; k < N; k++) e.CreateParticle();

        var found = Particles(e, w, h);
        // Particle holds the next number, starting at 1, so N particles leave it at N+1.
        Assert.Equal(N + 1, e.Particle);
        Assert.Equal(N, found.Count);
        for (int n = 1; n <= N; n++) Assert.True(Beside(e, w, h, found[n][0], found[n][1]));
        Assert.True(e.radius > 50);
    }

    [Fact]
    public void 円より小さいフィールドは端まで埋まって止まる()
    {
        DLAengine e = new DLAengine(40, 30);
        for (int k = 0; k < 3000; k++) e.CreateParticle();

        var found = Particles(e, 40, 30);
        // Not all 3000 attempts need succeed, so the count is checked against Particle rather than
        // 3000.
        Assert.Equal(e.Particle - 1, found.Count);
        //生成位置の円はフィールド内に収まり、下端に接する
        Assert.True(e.radius < 15);
        Assert.Contains(found.Values, p => p[1] == 29);
    }

    [Fact]
    public void 付着先のない白い背景画像では生成せずに戻る()
    {
        DLAengine e = new DLAengine(200, 200);
        Bitmap im = new Bitmap(200, 200);
        Graphics.FromImage(im).Clear(Color.White);
        e.SetBgImage(im, 200, 200);
        e.CreateParticle();

        // A plain white image gives nothing to stick to, so the counter stays at its starting 1.
        Assert.Equal(1, e.Particle);
    }
}
