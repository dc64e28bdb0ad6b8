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
        private int[,] Field;
        private int w;
        private int h;
        public Form1 pf;
        private Random r;
        public Image InitBgImage;   //初期化する際の背景画像
        private Bitmap BgImage;     //背景画像
        public Color BgColor;       //背景色
        public bool BgImageFlag;    //背景画像フラグ

        //生成位置の半径
        int Radius = 50;
        //粒子数
        public int Particle = 1;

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
            FieldClear();
            //中心値を設定
            Field[w / 2, h / 2] = -1;
        }

        /// <summary>
        /// フィールドの再設定
        /// </summary>
        public void Reset()
        {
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
        /// <param name="width">x軸</param>
        /// <param name="height">y軸</param>
        public int GetField(int width, int height)
        {
            return Field[width, height];
        }

        /// <summary>
        /// Fieldに値を設定
        /// </summary>
        /// <param name="width">x軸</param>
        /// <param name="height">y軸</param>
        /// <param name="value">設定する値</param>
        public void SetField(int width, int height, int value)
        {
            Field[width, height] = value;
        }

        /// <summary>
        /// XをFを介して変更
        /// </summary>
        /// <param name="x">x座標</param>
        /// <returns>Fieldのx位置</returns>
        public int X2F(int x)
        {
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
        /// 背景画像を設定する
        /// </summary>
        /// <param name="im">背景画像</param>
        /// <param name="w">背景画像拡大幅</param>
        /// <param name="h">背景画像拡大高さ</param>
        public void SetBgImage(Image im, int w, int h)
        {
            //背景画像を設定する
            if (InitBgImage != null) InitBgImage.Dispose();
            if (BgImage != null) BgImage.Dispose();
            InitBgImage = im;
            BgImage = new System.Drawing.Bitmap(w, h);
            
            //取得した画像を保存する
            System.Drawing.Graphics g =
                System.Drawing.Graphics.FromImage(BgImage);
            //拡大縮小して描画する
            g.Clear(Color.White);    //拡大縮小用の背景を初期化する
            g.DrawImage(InitBgImage, 0, 0);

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
            if (BgImage == null || InitBgImage == null)
            {
                return; //背景画像が無効の場合は何もしない
            }

            FieldClear();
            for (int width = 0; width < w; width++)
            {
                for (int height = 0; height < h; height++)
                {
                    Color getcol = BgImage.GetPixel(width, height);
                    if (getcol.R == 255 && getcol.G == 255 && getcol.B == 255)
                    {
                        Field[width, height] = 0;
                    }
                    else
                    {
                        Field[width, height] = -2;
                    }
                }
            }
        }

    }
}
