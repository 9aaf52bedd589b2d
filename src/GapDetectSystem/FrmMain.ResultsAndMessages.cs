/*
 * Shows inspection results on the main form. Each result becomes a grid row with its description,
 * value, limits and OK/NG verdict, plus a labelled rectangle on the canvas at the result's display
 * position, both green or red by the verdict. Messages from any caller are queued under a lock,
 * and a timer moves one message per tick into a list box.
 */
using DevExpress.XtraBars;
using SysaLix.EasyCanvas;
using SysaLix.EVSCore.Common;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.Multilanguage.DevExpress;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IComponentForm
    {
        private void ShowResult(ResultInfo result)
        {
            int index = gResult.Rows.Add();
            ShowingInfo showingInfo = SettingManager.ProjectSetting.GetShowingInfo(result.UniqueID);
            gResult.Rows[index].Cells["cName"].Value = showingInfo.Description;
            // Values are shown with two decimals, so 3.14159 appears as "3.14".
            gResult.Rows[index].Cells["cData"].Value = result.dataResult.ToString("F2");
            gResult.Rows[index].Cells["cMin"].Value = result.Min.ToString("F2");
            gResult.Rows[index].Cells["cMax"].Value = result.Max.ToString("F2");
            gResult.Rows[index].Cells["cResult"].Value = result.IsOK() ? "OK" : "NG";

            bool isok = result.IsOK();
            if (isok)
                gResult.Rows[index].DefaultCellStyle.BackColor = Color.Green;
            else
                gResult.Rows[index].DefaultCellStyle.BackColor = Color.Red;


            //显示结果测量线
            AddResultROI(showingInfo.ShowingPos, showingInfo.Description, isok);
        }

        private void AddResultROI(Rectangle rct, string name, bool isOK)
        {
            // Location is taken as the rectangle's centre; the 2f divisor keeps halves, so
            // (10,20,30,41) centres at (25,40.5).
            RectExtend rectExtend = new RectExtend()
            {
                Location = new PointF(rct.X + rct.Width / 2f, rct.Y + rct.Height / 2f),
                Width = rct.Width,
                Height = rct.Height,
                Tag = name,
                TextAngle = 0,
                Text = name,
                TextVisable = true
            };
            if (isOK)
                rectExtend.Style.Stroke.Color = Color.Green;
            else
                rectExtend.Style.Stroke.Color = Color.Red;

            // The shape goes onto whichever layer is active, and Invalidate forces the canvas to
            // repaint it.
            pShow.Canvas.Layers.ActiveLayer.Objects.Add(rectExtend);
            pShow.Canvas.Invalidate();
        }

        public static void AddMsg(string msg)
        {
            // The lock pairs with the one in the timer handler, so adding and removing never
            // overlap on the shared list.
            lock (lockObj)
            {
                ShowingMsg.Add(msg);
            }
        }

        private void tRefreshMsg_Tick(object sender, EventArgs e)
        {
            string str = "";
            lock (lockObj)
            {
                // Only the oldest message is taken per tick, so a burst drains one message per
                // timer interval.
                if (ShowingMsg.Count > 0)
                {
                    str = ShowingMsg[0];
                    ShowingMsg.RemoveAt(0);
                }
            }

            // An empty message is indistinguishable from "nothing dequeued" and is never
            // displayed.
            if (str != "")
            {
                // Clearing happens when 16 items are present, so the box holds between 1 and 16
                // lines.
                if (lbMsg.Items.Count > 15)
                    lbMsg.Items.Clear();

                lbMsg.Items.Add(str);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
