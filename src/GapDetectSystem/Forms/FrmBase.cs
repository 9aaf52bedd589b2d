/*
 * Base XtraForm that sets its owner and builds its layout, then takes info and error captions from
 * a shared language manager. On Load it localizes itself once, guarded by a flag. Escape closes
 * it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SysaLix.Multilanguage;

namespace SysaLix.GapDetectSystem.Forms
{
    public class FrmBase : XtraForm
    {
        protected string Info4MessageBox;
        protected string Error4MessageBox;

        /// <summary>
        /// The cast selects the Form overload, so the form has no owner.
        /// </summary>
        public FrmBase() : this((Form)null)
        {
        }

        protected LanguageManager LanguageManger = MultilanguageManager.EntryInstance;
        protected bool IsInitLanguage = false;

        public FrmBase(Form parent)
        {
            Owner = parent;
            InitializeComponent();

            // With no manager, these captions take the defaults.
            Info4MessageBox = LanguageManger?.GetValueOrDefault("Common.Info", "Info") ?? "Info";
            Error4MessageBox = LanguageManger?.GetValueOrDefault("Common.Error", "Error") ?? "Error";
        }

        private void FrmBase_Load(object sender, EventArgs e)
        {
            InitFormLanguage();
        }

        protected virtual void InitFormLanguage()
        {
            if (IsInitLanguage || LanguageManger == null) return;
            // The flag takes the result of LoadForm, so a false result lets a later call try
            // again.
            IsInitLanguage = (bool)LanguageManger?.LoadForm(this);
        }


        protected String GetControlLocalize(String name, String defaultStr = "", params object[] @params)
        {
            // Keys are scoped by the form's Name, for example "FrmBase" plus "btnOk" gives
            // "FrmBase.btnOk". With no manager, defaultStr is returned.
            return LanguageManger?.GetValueOrDefault(Name + "." + name, defaultStr, @params) ?? defaultStr;
        }



        private void FrmBase_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets this fire even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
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

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(458, 330);
            KeyPreview = true;
            Name = "FrmBase";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FrmBase";
            Load += new EventHandler(FrmBase_Load);
            KeyDown += new KeyEventHandler(FrmBase_KeyDown);
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
    }
}
