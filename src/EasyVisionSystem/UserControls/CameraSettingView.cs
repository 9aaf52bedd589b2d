/*
 * Handles the zoom lens and camera field editors of a camera settings control: the trackbar
 * forwards its value to the spin editor, the spin editor moves the lens and syncs back, and width
 * or ID edits rebuild the camera base.
 */
using SysaLix.EVSCore;
using SysaLix.EVSCore.Device;
using SysaLix.EVSCore.Device.System;
using SysaLix.EVSCore.Entities;
using SysaLix.EVSCore.ZoomLens;
using SysaLix.Log;
using SysaLix.MultiLanguage.Forms;
using SysaLix.MultiLanguage.Helpers;
using ImageProcessing;
using ImageProcessing.Calibration;
using System;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem.UserControls
{
    public partial class CameraSettingView : DevExpress.XtraEditors.XtraUserControl
    {
        private void SetZoomLensOperationEnabled(bool enabled)
        {
            btnZoomLensGoHome.Enabled = enabled;
            trkbZoomLensPosition.Enabled = enabled;
            spnZoomLensPosition.Enabled = enabled;

            if (!enabled)
            {
                // Zeroing the spin editor also runs its change handler, which moves the lens to 0
                // if `_zoomLens` is set.
                trkbZoomLensPosition.EditValue = 0;
                spnZoomLensPosition.EditValue = 0;
            }
        }

        private void trkbZoomLensPosition_EditValueChanged(object sender, EventArgs e)
        {
            // The trackbar only forwards its value; the lens is moved in the spin editor's
            // handler.
            spnZoomLensPosition.EditValue = trkbZoomLensPosition.EditValue;
        }

        private void spnZoomLensPosition_EditValueChanged(object sender, EventArgs e)
        {
            // With no lens, the spin value changes but the lens does not move and the trackbar is
            // not synced back.
            if (_zoomLens != null)
            {
                // The spin value is cast to int before it is sent to the lens.
                _zoomLens.GoTo((int)spnZoomLensPosition.Value, false);
                trkbZoomLensPosition.EditValue = spnZoomLensPosition.EditValue;

                CameraZoomLensProperty_EditValueChanged(sender, e);
            }
        }

        private void txtImageWidth_EditValueChanged(object sender, EventArgs e)
        {
            // Width and ID edits both go through `UpdateCameraBase`.
            UpdateCameraBase();
        }

        private void txtId_EditValueChanged(object sender, EventArgs e)
        {
            UpdateCameraBase();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
