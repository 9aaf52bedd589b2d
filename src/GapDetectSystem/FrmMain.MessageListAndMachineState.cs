/*
 * Hands machine-state changes from the main form, old and new value, to the shared Logic instance.
 */
using DevExpress.XtraBars.Ribbon;
using SysaLix.Multilanguage.DevExpress;
using System;
using System.Collections.Generic;


namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain : RibbonForm, IComponentForm
    {

        private static List<String> ShowingMsg = new List<string>();
        private static object lockObj = new object();

        public void MachineStateChange(float oldValue, float newValue)
        {
            Logic.getInstance().MachineStateChange(oldValue, newValue);
        }
    }
}
