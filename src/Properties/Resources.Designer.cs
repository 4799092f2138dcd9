namespace RenlaVo.Properties
{
    /// <summary>
    /// Strongly-typed resource class for looking up the images in Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("RenlaVo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap application_exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("application_exit"); }
        }

        internal static System.Drawing.Bitmap database_table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_table"); }
        }

        internal static System.Drawing.Bitmap dialog_information
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_information"); }
        }

        internal static System.Drawing.Bitmap edit_delete_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_delete_5"); }
        }

        internal static System.Drawing.Bitmap go_next_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("go_next_3"); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
        }

        internal static System.Drawing.Bitmap multimedia_volume_control
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("multimedia_volume_control"); }
        }

        internal static System.Drawing.Bitmap open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("open"); }
        }

        internal static System.Drawing.Bitmap page_white_wrench
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_white_wrench"); }
        }

        internal static System.Drawing.Bitmap RallerixSymbolKlein
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RallerixSymbolKlein"); }
        }

        internal static System.Drawing.Bitmap rawstudio
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rawstudio"); }
        }

        internal static System.Drawing.Bitmap script_go
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("script_go"); }
        }

        internal static System.Drawing.Bitmap usb_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("usb_2"); }
        }

        internal static System.Drawing.Bitmap utilities_log_viewer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("utilities_log_viewer"); }
        }
    }
}
