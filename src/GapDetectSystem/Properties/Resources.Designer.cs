namespace SysaLix.GapDetectSystem.Properties {
    
    
    /// <summary>
    /// The program's images (Properties/Resources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SysaLix.GapDetectSystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap SysaLix32 => (System.Drawing.Bitmap)ResourceManager.GetObject("SysaLix32");
        
        internal static System.Drawing.Bitmap notify_sucess => (System.Drawing.Bitmap)ResourceManager.GetObject("notify_sucess");
        
        internal static System.Drawing.Bitmap notify_info => (System.Drawing.Bitmap)ResourceManager.GetObject("notify_info");
        
        internal static System.Drawing.Bitmap notify_warn => (System.Drawing.Bitmap)ResourceManager.GetObject("notify_warn");
        
        internal static System.Drawing.Bitmap notify_error => (System.Drawing.Bitmap)ResourceManager.GetObject("notify_error");
    }
}
