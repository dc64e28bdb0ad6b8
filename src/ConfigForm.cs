/*
 * Shows the current display settings of a Form1 and writes each change back to it at once. The
 * constructor copies colours, the particle colour mode and the gradient choices from the Form1,
 * and the background colour from its engine, into the controls. Every picker and selector handler
 * then stores the new value on the Form1 or its engine and calls Refresh on it twice, so the main
 * window redraws with each edit. Nothing is buffered, so closing the window only hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Form whose settings this window edits; every event handler dereferences it.
        /// </summary>
        public Form1 pf;
        /// <summary>
        /// When true the background-colour panel is disabled and shown white, because a background
        /// image is in use.
        /// </summary>
        public bool BgImageFlag;


        public ConfigForm(Form1 p, bool InputBgImageFlag)
        {
            InitializeComponent();

            //bitmapModeを取得する
            BgImageFlag = InputBgImageFlag;

            // Must be assigned before the radio buttons and combo boxes below are set, since those
            // assignments raise their change events and the handlers use pf.
            pf = p;

            //背景色
            if (!BgImageFlag)
            {
                //背景色が有効
                CPBgColor.Enabled = true;
                if(pf!=null){
                    CPBgColor.BackColor = pf.DLAeng.BgColor;
                }
                CLBgColor.Text = "背景色";
            }
            else
            {
                //背景色が無効
                CPBgColor.Enabled = false;
                // The engine's background colour is left as it is; only the panel shows white.
                CPBgColor.BackColor = System.Drawing.Color.White;
                CLBgColor.Text = "背景色(無効中）";
            }

            //粒子生成円
            CPCirColor.BackColor = pf.CirColor;
            //粒子
            CPParColorMono.BackColor = pf.ParMonoColor;
            CPParColorGrad1.BackColor = pf.ParGradColor1;
            CPParColorGrad2.BackColor = pf.ParGradColor2;
            // Mode 1 checks the single-colour button, 2 the two-colour one, and any other value
            // the rainbow one. Checking a button raises its handler, so a stored mode of 0 is
            // rewritten to 3.
            switch (pf.ParColorMode)
            {
                case 1:
                    CRaMono.Checked = true;
                    break;
                case 2:
                    CRaTwo.Checked = true;
                    break;
                default:
                    CRaRainbow.Checked = true;
                    break;
            }
            //グラデーション範囲
            CCOGradRange.SelectedIndex = pf.GradRangeIndex;
            //グラデーション虹
            CCORainbowType.SelectedIndex = pf.GradRainbowType;

        }

        /// <summary>
        /// Settings were already applied as each control changed, so closing saves nothing extra.
        /// </summary>
        private void CBClose_Click(object sender, EventArgs e)
        {
            //設定画面を閉じる！
            this.Close();
        }

        private void CBBgColor_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //背景色を変更し、再描画する
                pf.DLAeng.BgColor = CPBgColor.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        //背景色変更ボタン
        private void CPBgColor_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            // colorDialog1 is shared by every picker and keeps its last Color, so it opens on the
            // colour most recently chosen in any of them. On Cancel nothing changes. The chained
            // assignment gives the panel and the engine the same colour before the redraw.
            if (ret == DialogResult.OK)
            {
                //背景色を変更し、再描画する
                pf.DLAeng.BgColor = CPBgColor.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        //粒子生成円の色
        private void CPCirColor_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            // The circle colour is stored on the Form1 itself, not on the engine.
            if (ret == DialogResult.OK)
            {
                //色を変更し、再描画する
                pf.CirColor = CPCirColor.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        //粒子単色設定
        private void CPParColorMono_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //色を変更し、再描画する
                pf.ParMonoColor = CPParColorMono.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        //２色グラデーション１
        private void CPParColorGrad1_Click(object sender, EventArgs e)
        {
            // Start colour of the two-colour gradient, stored even while another colour mode is
            // selected; CPParColorGrad2_Click sets the end colour.
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //色を変更し、再描画する
                pf.ParGradColor1 = CPParColorGrad1.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        //２色グラデーション２
        private void CPParColorGrad2_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = colorDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //色を変更し、再描画する
                pf.ParGradColor2 = CPParColorGrad2.BackColor = colorDialog1.Color;
                pf.Refresh();   //1回では再描画されない時があるので２回再描画する
                pf.Refresh();
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing its check and for the one gaining it.
        /// The Checked test lets only the newly selected button write the mode, but both refresh,
        /// giving four Refresh calls per switch.
        /// </summary>
        private void CRaMono_CheckedChanged(object sender, EventArgs e)
        {
            if (CRaMono.Checked) pf.ParColorMode = 1;
            //再描画する
            pf.Refresh();   //1回では再描画されない時があるので２回再描画する
            pf.Refresh();
        }

        private void CRaTwo_CheckedChanged(object sender, EventArgs e)
        {
            if (CRaTwo.Checked) pf.ParColorMode = 2;
            //再描画する
            pf.Refresh();   //1回では再描画されない時があるので２回再描画する
            pf.Refresh();
        }

        private void CRaRainbow_CheckedChanged(object sender, EventArgs e)
        {
            if (CRaRainbow.Checked) pf.ParColorMode = 3;
            //再描画する
            pf.Refresh();   //1回では再描画されない時があるので２回再描画する
            pf.Refresh();
        }

        /// <summary>
        /// Also raised once from the constructor, which writes the same index back. The stored
        /// index must lie within the eight listed ranges (0 to 7), or setting SelectedIndex throws.
        /// </summary>
        private void CCOGradRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            pf.GradRangeIndex = CCOGradRange.SelectedIndex;
            //再描画する
            pf.Refresh();   //1回では再描画されない時があるので２回再描画する
            pf.Refresh();
        }

        /// <summary>
        /// Index 0 is red to violet and 1 violet to red, matching the two list items. Like the
        /// range box, it is raised once from the constructor.
        /// </summary>
        private void CCORainbowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            pf.GradRainbowType = CCORainbowType.SelectedIndex;
            //再描画する
            pf.Refresh();   //1回では再描画されない時があるので２回再描画する
            pf.Refresh();
        }





    }
}
