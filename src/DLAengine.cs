/*
 * Runs a diffusion-limited aggregation on a w×h integer grid: each particle starts on a circle
 * around the centre, wanders one cell at a time and sticks when a four-way neighbour is occupied.
 * Cells hold 0 when empty, -1 for the centre seed, -2 for a non-white background-image pixel, and
 * a positive attach order for stuck particles. Callers work in centre-based coordinates with y up
 * and convert them with X2F and Y2F. The start radius widens as the cluster nears it. Reset, Clear
 * and SetBgImage rebuild the grid and restore the counter and radius.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 粒子を生成する
    /// </summary>
    public class DLAengine
    {
        /// <summary>
        /// Indexed [fx, fy] with 0 &lt;= fx &lt; w and 0 &lt;= fy &lt; h; GetField and SetField do
        /// no bounds check.
        /// </summary>
        private int[,] Field;
        private int w;
        private int h;
        public Form1 pf;
        private Random r;
        /// <summary>
        /// InitBgImage is the image as given and BgImage its copy scaled for the grid. Both are
        /// owned here and disposed by Clear or the next SetBgImage.
        /// </summary>
        public Image InitBgImage;   //初期化する際の背景画像
        private Bitmap BgImage;     //背景画像
        public Color BgColor;       //背景色
        public bool BgImageFlag;    //背景画像フラグ

        //生成位置の半径
        int Radius = 50;
        //粒子数
        public int Particle = 1;

        /// <summary>
        /// Places the -1 seed at (w/2, h/2), which is logical (0, 0).
        /// </summary>
        public DLAengine(int width,int height)
        {
            w = width;
            h = height;
            Field = new int[w, h];
            FieldInit();
            r = new Random();

            BgColor = Color.White;  //白色に初期化
            BgImageFlag = false;        //拡張ビットマップモードを初期化
        }

        /// <summary>
        ///  フィールドのクリア
        /// </summary>
        private void FieldClear()
        {
            //初期化
            for (int i = 0; i < w; i++)
            {
                for (int j = 0; j < h; j++)
                {
                    Field[i, j] = 0;
                }
            }
        }

        /// <summary>
        /// フィールドを初期化
        /// </summary>
        private void FieldInit()
        {
            // Clearing first makes the seed the only occupied cell.
            FieldClear();
            //中心値を設定
            Field[w / 2, h / 2] = -1;
        }

        /// <summary>
        /// フィールドの再設定
        /// </summary>
        public void Reset()
        {
            // Rebuilding from a background needs both images; otherwise Clear drops whatever image
            // remains. With a background no centre seed is placed, so the non-white pixels are
            // what particles stick to.
            if (BgImage == null || InitBgImage == null)
            {
                //クリア
                Clear();
            }
            else
            {
                //背景をフィールドに設定する
                BgToField();
                //実行を停止
                Particle = 1;
                //半径を戻す
                radius = 50;
            }
        }

        /// <summary>
        /// フィールドをの再設定
        /// </summary>
        public void Clear()
        {
            // Restores the seed-only grid and releases both images, so a later Reset also takes
            // the Clear branch.
            FieldInit();
            //半径を戻す
            radius = 50;
            //実行を停止
            Particle = 1;

            //背景をクリアーする
            if(InitBgImage!=null) InitBgImage.Dispose();
            if(BgImage!=null) BgImage.Dispose();
            InitBgImage = null;
            BgImage = null;
            BgImageFlag = false;
        }

        /// <summary>
        /// Fieldにアクセス
        /// </summary>
        /// <param name="fx">x軸</param>
        /// <param name="fy">y軸</param>
        public int GetField(int fx, int fy)
        {
            return Field[fx, fy];
        }

        /// <summary>
        /// Fieldに値を設定
        /// </summary>
        /// <param name="fx">x軸</param>
        /// <param name="fy">y軸</param>
        /// <param name="value">設定する値</param>
        public void SetField(int fx, int fy, int value)
        {
            Field[fx, fy] = value;
        }

        /// <summary>
        /// XをFを介して変更
        /// </summary>
        /// <param name="x">x座標</param>
        /// <returns>Fieldのx位置</returns>
        public int X2F(int x)
        {
            // Example: in a 400-wide field, x = -10 maps to column 190. Y2F works the same with y
            // negated, so y = 20 in a 400-high field gives row 180.
            return x + (Field.GetLength(0) / 2);
        }

        /// <summary>
        /// YをFを介して変更
        /// </summary>
        /// <param name="y">y座標</param>
        /// <returns>Fieldのy位置</returns>
        public int Y2F(int y)
        {
            //画面の上部が０、下部がマイナスのため、値を反転する
            return -(y) + (Field.GetLength(1) / 2);
        }

        /// <summary>
        /// 生成位置の半径
        /// </summary>
        public int radius
        {
            // No clamping here; CreateParticle limits the value to the field before each use.
            get
            {
                return Radius;
            }
            set
            {
                Radius = value;
            }
        }


        /// <summary>
        /// 粒子を１個生成し、付着するまで移動させる
        /// </summary>
        public void CreateParticle()
        {
            //フィールドからはみ出さない最大の半径
            int max = Math.Min(w, h) / 2 - 1;
            // Example: a 400×300 field gives max = 149, so a radius of 200 is cut to 149 and the
            // start circle stays on the grid.
            radius = Math.Min(radius, max);
            //付着しないまま100個破棄した場合は生成しない（付着先が届かない場合に止まらないように）
            for (int i = 0; i < 100; i++)
            {
                //生成位置の円周上から開始する
                double t = r.NextDouble() * 2 * Math.PI;
                // A start cell that is already taken ends the call with no particle added, for
                // instance once the cluster has grown out to the circle.
                int x = (int)Math.Round(radius * Math.Cos(t));
                int y = (int)Math.Round(radius * Math.Sin(t));
                //開始位置が埋まっている場合は生成しない
                if (Field[X2F(x), Y2F(y)] != 0) return;

                //付着するまで移動する
                while (Inside(x, y) && !Touch(X2F(x), Y2F(y)))
                {
                    //ランダムな方向に１マス移動する
                    switch (r.Next(4))
                    {
                        // The loop stops as soon as a neighbour is occupied, so the walker never
                        // steps onto a taken cell and may stick on its starting cell.
                        case 0: x++; break;
                        case 1: x--; break;
                        case 2: y++; break;
                        default: y--; break;
                    }
                }
                //フィールド外、または円から離れすぎた場合は破棄して円周上から再開する
                if (!Inside(x, y)) continue;

                //付着する
                Field[X2F(x), Y2F(y)] = Particle;
                // Each stuck particle gets the next number, so values record attach order from 1
                // up.
                Particle++;
                //円の近くに付着した場合は半径を広げる
                int d = (int)Math.Sqrt(x * x + y * y);
                // Example: radius 50 and a particle stuck at (30, 40) give d = 50; 55 > 50, so the
                // radius becomes 55, capped at max.
                if (d + 5 > radius) radius = Math.Min(d + 5, max);
                return;
            }
        }

        /// <summary>
        /// フィールド内で、生成位置の円から離れすぎていないか
        /// </summary>
        private bool Inside(int x, int y)
        {
            // Grid bounds are tested first. The last test lets walkers roam up to twice the radius
            // from the centre (x² + y² ≤ 4r²), 100 cells for r = 50, before they are dropped.
            return X2F(x) >= 0 && X2F(x) < w && Y2F(y) >= 0 && Y2F(y) < h && x * x + y * y <= 4 * radius * radius;
        }

        /// <summary>
        /// 上下左右のいずれかが埋まっているか
        /// </summary>
        private bool Touch(int fx, int fy)
        {
            // Takes grid indices and tests each side only where it exists, so edge cells never
            // read outside the array. Any nonzero value counts, so the seed, background pixels and
            // earlier particles all catch a walker.
            return (fx > 0 && Field[fx - 1, fy] != 0) || (fx < w - 1 && Field[fx + 1, fy] != 0)
                || (fy > 0 && Field[fx, fy - 1] != 0) || (fy < h - 1 && Field[fx, fy + 1] != 0);
        }

        /// <summary>
        /// 背景画像を設定する
        /// </summary>
        /// <param name="im">背景画像</param>
        /// <param name="w">背景画像拡大幅</param>
        /// <param name="h">背景画像拡大高さ</param>
        public void SetBgImage(Image im, int w, int h)
        {
            //背景画像を設定する
            if (InitBgImage != null) InitBgImage.Dispose();
            // Previous images are released before im is taken over; from here on Clear or the next
            // call disposes it.
            if (BgImage != null) BgImage.Dispose();
            InitBgImage = im;
            // The parameters w and h hide the fields and size the scaled copy. BgToField reads it
            // at every field cell, so it must be at least the field's width and height or GetPixel
            // throws.
            BgImage = new System.Drawing.Bitmap(w, h);
            
            //取得した画像を保存する
            System.Drawing.Graphics g =
                System.Drawing.Graphics.FromImage(BgImage);
            //拡大縮小して描画する
            g.Clear(Color.White);    //拡大縮小用の背景を初期化する
            // Clearing to white first turns transparent parts of the source white, which BgToField
            // treats as empty.
            g.DrawImage(InitBgImage, 0, 0, w, h);

            //背景色を白色にする
            BgColor = Color.White;

            //背景画像フラグを立てる
            BgImageFlag = true;

            //gのGraphicsリソースを解放する
            g.Dispose();
            //背景画像をフィールドに設定変換する
            Reset();
        }

        /// <summary>
        /// 背景画像をフィールドに変換する
        /// </summary>
        public void BgToField()
        {
            // Without both images the grid is left unchanged.
            if (BgImage == null || InitBgImage == null)
            {
                return; //背景画像が無効の場合は何もしない
            }

            // FieldClear rather than FieldInit, because in this mode there is no centre seed.
            FieldClear();
            for (int i = 0; i < w; i++)
            {
                for (int j = 0; j < h; j++)
                {
                    Color getcol = BgImage.GetPixel(i, j);
                    // Only exact white (255, 255, 255) is empty; any other colour, however light,
                    // becomes obstacle -2, and alpha is ignored.
                    if (getcol.R == 255 && getcol.G == 255 && getcol.B == 255)
                    {
                        Field[i, j] = 0;
                    }
                    else
                    {
                        Field[i, j] = -2;
                    }
                }
            }
        }

    }
}
