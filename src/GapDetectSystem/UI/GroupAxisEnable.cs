/*
 * Shows one axis as a row with its index, a name taken from device settings and four checkboxes
 * for groups 1 to 4, and turns a checked group into a bit for that axis. Callers should call
 * SetIndex first, because the mask bit is parsed back from the label text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SysaLix.GapDetectSystem.Settings;

namespace SysaLix.GapDetectSystem.UI
{
    public partial class GroupAxisEnable : UserControl
    {
        public GroupAxisEnable()
        {
            InitializeComponent();
        }

        public void SetIndex(int index)
        {
            lIndex.Text = index.ToString();
        }

        public void SetEnable(List<bool> bools)
        {
            // Lists of any other length are ignored and leave the boxes unchanged.
            if (bools.Count == 4)
            {
                cbEnableG1.Checked = bools[0];
                cbEnableG2.Checked = bools[1];
                cbEnableG3.Checked = bools[2];
                cbEnableG4.Checked = bools[3];
            }
        }

        public void SetAxisName(int axisIndex)
        {
            // axisIndex must be a valid position in AllAxisName.
            tBAxisName.Text = SettingManager.DeviceSetting.AllAxisName[axisIndex];
        }

        private bool isEnable(int groupIndex)
        {
            switch (groupIndex)
            {
                case 1:
                    return cbEnableG1.Checked;
                case 2:
                    return cbEnableG2.Checked;
                case 3:
                    return cbEnableG3.Checked;
                case 4:
                    return cbEnableG4.Checked;
                // Group numbers outside 1 to 4 count as enabled.
                default:
                    return true;
            }
        }

        public int GetGroupEnableValue(int groupIndex)
        {
            if (isEnable(groupIndex))
            {
                // For example, index 3 gives 1 << 3 = 8, so rows can be ORed into one mask.
                return 1 << Convert.ToInt32(lIndex.Text);
            }

            return 0;
        }

        public string GetAxisName()
        {
            if (!string.IsNullOrWhiteSpace(tBAxisName.Text))
            {
                return tBAxisName.Text;
            }

            // A name made only of whitespace comes back as an empty string.
            return "";
        }
    }
}
