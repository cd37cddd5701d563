namespace YouMove.UI {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NavigatorUI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NavigatorUI() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("YouMove.UI.NavigatorUI", typeof(NavigatorUI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static global::System.Windows.Forms.ImageLayout btBack_BackgroundImageLayout {
            get {
                object obj = ResourceManager.GetObject("btBack.BackgroundImageLayout", resourceCulture);
                return ((global::System.Windows.Forms.ImageLayout)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btBack_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btBack.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;31&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point btBack_Location {
            get {
                object obj = ResourceManager.GetObject("btBack.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;104&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size btBack_Size {
            get {
                object obj = ResourceManager.GetObject("btBack.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int btBack_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btBack.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string btBack_Text {
            get {
                return ResourceManager.GetString("btBack.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btBack_TextAlign {
            get {
                object obj = ResourceManager.GetObject("btBack.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles btForward_Anchor {
            get {
                object obj = ResourceManager.GetObject("btForward.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static global::System.Windows.Forms.ImageLayout btForward_BackgroundImageLayout {
            get {
                object obj = ResourceManager.GetObject("btForward.BackgroundImageLayout", resourceCulture);
                return ((global::System.Windows.Forms.ImageLayout)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btForward_ImageAlign {
            get {
                object obj = ResourceManager.GetObject("btForward.ImageAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;167&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point btForward_Location {
            get {
                object obj = ResourceManager.GetObject("btForward.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;104&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size btForward_Size {
            get {
                object obj = ResourceManager.GetObject("btForward.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int btForward_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btForward.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward.
        /// </summary>
        public static string btForward_Text {
            get {
                return ResourceManager.GetString("btForward.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment btForward_TextAlign {
            get {
                object obj = ResourceManager.GetObject("btForward.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles labelStepBrowser_Anchor {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font labelStepBrowser_Font {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;300&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point labelStepBrowser_Location {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;128&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size labelStepBrowser_Size {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int labelStepBrowser_TabIndex {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browser.
        /// </summary>
        public static string labelStepBrowser_Text {
            get {
                return ResourceManager.GetString("labelStepBrowser.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment labelStepBrowser_TextAlign {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool labelStepBrowser_Visible {
            get {
                object obj = ResourceManager.GetObject("labelStepBrowser.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles labelStepChoice_Anchor {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font labelStepChoice_Font {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;300&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point labelStepChoice_Location {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;128&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size labelStepChoice_Size {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int labelStepChoice_TabIndex {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choice.
        /// </summary>
        public static string labelStepChoice_Text {
            get {
                return ResourceManager.GetString("labelStepChoice.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment labelStepChoice_TextAlign {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool labelStepChoice_Visible {
            get {
                object obj = ResourceManager.GetObject("labelStepChoice.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles labelStepConvet_Anchor {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font labelStepConvet_Font {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;570&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point labelStepConvet_Location {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;128&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size labelStepConvet_Size {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int labelStepConvet_TabIndex {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert.
        /// </summary>
        public static string labelStepConvet_Text {
            get {
                return ResourceManager.GetString("labelStepConvet.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment labelStepConvet_TextAlign {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Boolean.
        /// </summary>
        public static bool labelStepConvet_Visible {
            get {
                object obj = ResourceManager.GetObject("labelStepConvet.Visible", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Windows.Forms.AnchorStyles.
        /// </summary>
        public static global::System.Windows.Forms.AnchorStyles labelStepHelp_Anchor {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.Anchor", resourceCulture);
                return ((global::System.Windows.Forms.AnchorStyles)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Font.
        /// </summary>
        public static global::System.Drawing.Font labelStepHelp_Font {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.Font", resourceCulture);
                return ((global::System.Drawing.Font)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Point xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;X&gt;438&lt;/X&gt;
        ///  &lt;Y&gt;0&lt;/Y&gt;
        ///&lt;/Point&gt;.
        /// </summary>
        public static global::System.Drawing.Point labelStepHelp_Location {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Size xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;Width&gt;120&lt;/Width&gt;
        ///  &lt;Height&gt;32&lt;/Height&gt;
        ///&lt;/Size&gt;.
        /// </summary>
        public static global::System.Drawing.Size labelStepHelp_Size {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Int32.
        /// </summary>
        public static int labelStepHelp_TabIndex {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string labelStepHelp_Text {
            get {
                return ResourceManager.GetString("labelStepHelp.Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MiddleCenter.
        /// </summary>
        public static global::System.Drawing.ContentAlignment labelStepHelp_TextAlign {
            get {
                object obj = ResourceManager.GetObject("labelStepHelp.TextAlign", resourceCulture);
                return ((global::System.Drawing.ContentAlignment)(obj));
            }
        }
    }
}
