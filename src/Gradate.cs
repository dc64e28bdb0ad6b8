/*
 * Turns a step count into a colour, either by blending two given colours or by walking a fixed
 * seven-colour rainbow in either direction. Each public method handles the ends first and then
 * calls Grad once per RGB channel. Blended results are opaque, because FromArgb is given only red,
 * green and blue.
 */
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// グラデーションを生成する
    /// </summary>
    public class Gradate
    {
        /// <summary>
        /// グラデーションを生成する
        /// </summary>
        /// <param name="num">現在の開始からの距離</param>
        /// <param name="col1">開始色</param>
        /// <param name="col2">終了色</param>
        /// <param name="maxnum">最大距離</param>
        /// <returns>色</returns>
        public Color CreateGrad(int num,Color col1,Color col2,int maxnum)
        {
            //間の色を求める
            int r = 0; int g = 0; int b = 0;

            // num 0 or 1 returns col1 unchanged, alpha included, and num at or past maxnum returns
            // col2. This also keeps a maxnum of 0 or less away from the division in Grad.
            if ( num <= 1 )
            {
                return col1;
            }
            else if ( num >= maxnum )
            {
                return col2;
            }

            // Example: black to white with num 250 of maxnum 1000 gives (255*250 + 0*750)/1000 =
            // 63 per channel.
            r = Grad(col1.R, col2.R, num, maxnum);
            g = Grad(col1.G, col2.G, num, maxnum);
            b = Grad(col1.B, col2.B, num, maxnum);

            return System.Drawing.Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 赤から始まり紫で終わるグラデーション
        /// </summary>
        /// <param name="num">現在の進行度</param>
        /// <param name="maxnum">グラデーションの最大値</param>
        /// <returns>色</returns>
        public Color CreateRainbowGrad1(int num, int maxnum)
        {
            //間の色を求める
            int r = 0; int g = 0; int b = 0;

            // The guard keeps maxnum / 6 from reaching 0, which it would for maxnum under 6.
            if (maxnum <= 7)
            {
                return Color.Red;
            }
            else if (num >= maxnum)
            {
                return Color.Purple;
            }

            Color[] c = {Color.Red, Color.Orange, Color.Yellow, Color.Green,
                              Color.Blue, Color.Indigo, Color.Purple };

            // Six segments lie between seven colours. Example: maxnum 1000 gives ItemNum 166, and
            // num 500 gives Shou 3 and Amari 2, a colour 2/166 of the way from green to blue.
            int ItemNum = maxnum / (c.Length - 1);    //境界の数
            int Amari = num % ItemNum;      //余り
            int Shou = num / ItemNum;       //商

            // Integer division leaves a tail: with maxnum 1000, num 996 to 999 gives Shou 6, past
            // the last segment, so purple is returned.
            if (Shou >= c.Length - 1)
            {
                return Color.Purple;
            }

            r = Grad(c[Shou].R, c[Shou + 1].R, Amari, ItemNum);
            g = Grad(c[Shou].G, c[Shou + 1].G, Amari, ItemNum);
            b = Grad(c[Shou].B, c[Shou + 1].B, Amari, ItemNum);

            return System.Drawing.Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 紫から始まり赤で終わるグラデーション
        /// </summary>
        /// <param name="num">現在の進行度</param>
        /// <param name="maxnum">グラデーション最大値</param>
        /// <returns>色</returns>
        public Color CreateRainbowGrad2(int num, int maxnum)
        {
            //間の色を求める
            int r = 0; int g = 0; int b = 0;

            if (maxnum <= 7)
            {
                return Color.Purple;
            }
            else if (num >= maxnum)
            {
                return Color.Red;
            }

            Color[] c = { Color.Purple, Color.Indigo, Color.Blue, Color.Green,
                              Color.Yellow, Color.Orange, Color.Red};

            // Same steps over the reversed list, so num 500 of 1000 lands 2/166 of the way from
            // green to yellow.
            int ItemNum = maxnum / (c.Length-1);    //境界の数
            int Amari = num % ItemNum;      //余り
            int Shou = num / ItemNum;       //商

            if (Shou >= c.Length-1)
            {
                return Color.Red;
            }

            r = Grad(c[Shou].R, c[Shou + 1].R, Amari, ItemNum);
            g = Grad(c[Shou].G, c[Shou + 1].G, Amari, ItemNum);
            b = Grad(c[Shou].B, c[Shou + 1].B, Amari, ItemNum);

            return System.Drawing.Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 同じグラデーションを生成する
        /// </summary>
        /// <param name="c1">開始色</param>
        /// <param name="c2">終了色</param>
        /// <param name="x1">現在の進行度</param>
        /// <param name="x2">グラデーション最大値</param>
        /// <returns>間の色成分の値</returns>
        private int Grad(int c1,int c2,int x1,int x2)
        {
            // Weighted average with truncation: x1 = 0 gives c1 and x1 = x2 gives c2. With x2 > 0
            // and 0 <= x1 <= x2, the result stays between c1 and c2.
            return (c2*x1+c1*(x2-x1))/x2;
        }


    }
}
