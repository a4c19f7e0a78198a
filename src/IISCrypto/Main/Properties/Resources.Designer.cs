namespace IISCrypto.Main.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IISCrypto.Main.Properties.Resources", typeof(Resources).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AboutCurrentVersion {
            get {
                return ResourceManager.GetString("AboutCurrentVersion", resourceCulture);
            }
        }
        
        internal static string AboutDescription {
            get {
                return ResourceManager.GetString("AboutDescription", resourceCulture);
            }
        }
        
        internal static string AddCipherSuiteCaption {
            get {
                return ResourceManager.GetString("AddCipherSuiteCaption", resourceCulture);
            }
        }
        
        internal static string AddCipherSuiteText {
            get {
                return ResourceManager.GetString("AddCipherSuiteText", resourceCulture);
            }
        }
        
        internal static string AdvancedDescription {
            get {
                return ResourceManager.GetString("AdvancedDescription", resourceCulture);
            }
        }
        
        internal static string BestPracticesCaption {
            get {
                return ResourceManager.GetString("BestPracticesCaption", resourceCulture);
            }
        }
        
        internal static string BestPracticesText {
            get {
                return ResourceManager.GetString("BestPracticesText", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap btnAbout {
            get {
                object obj = ResourceManager.GetObject("btnAbout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnAdd {
            get {
                object obj = ResourceManager.GetObject("btnAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnAdvanced {
            get {
                object obj = ResourceManager.GetObject("btnAdvanced", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCheck {
            get {
                object obj = ResourceManager.GetObject("btnCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCipherSuites {
            get {
                object obj = ResourceManager.GetObject("btnCipherSuites", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnDown {
            get {
                object obj = ResourceManager.GetObject("btnDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnOpen {
            get {
                object obj = ResourceManager.GetObject("btnOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSave {
            get {
                object obj = ResourceManager.GetObject("btnSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSchannel {
            get {
                object obj = ResourceManager.GetObject("btnSchannel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSiteScanner {
            get {
                object obj = ResourceManager.GetObject("btnSiteScanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnTemplates {
            get {
                object obj = ResourceManager.GetObject("btnTemplates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnUncheck {
            get {
                object obj = ResourceManager.GetObject("btnUncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnUp {
            get {
                object obj = ResourceManager.GetObject("btnUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CannotSaveBuiltInTemplateCaption {
            get {
                return ResourceManager.GetString("CannotSaveBuiltInTemplateCaption", resourceCulture);
            }
        }
        
        internal static string CannotSaveBuiltInTemplateText {
            get {
                return ResourceManager.GetString("CannotSaveBuiltInTemplateText", resourceCulture);
            }
        }
        
        internal static string CheckForUpdatesButton {
            get {
                return ResourceManager.GetString("CheckForUpdatesButton", resourceCulture);
            }
        }
        
        internal static string CheckForUpdatesDisabled {
            get {
                return ResourceManager.GetString("CheckForUpdatesDisabled", resourceCulture);
            }
        }
        
        internal static string CheckYourSettingsCaption {
            get {
                return ResourceManager.GetString("CheckYourSettingsCaption", resourceCulture);
            }
        }
        
        internal static string CheckYourSettingsText {
            get {
                return ResourceManager.GetString("CheckYourSettingsText", resourceCulture);
            }
        }
        
        internal static string CipherSuitesDescription {
            get {
                return ResourceManager.GetString("CipherSuitesDescription", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap icoLockAdd {
            get {
                object obj = ResourceManager.GetObject("icoLockAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon IISCrypto {
            get {
                object obj = ResourceManager.GetObject("IISCrypto", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string IISCryptoHelpUrl {
            get {
                return ResourceManager.GetString("IISCryptoHelpUrl", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap IISCryptoLogo {
            get {
                object obj = ResourceManager.GetObject("IISCryptoLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap WelrizoLogo {
            get {
                object obj = ResourceManager.GetObject("WelrizoLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WelrizoUrl {
            get {
                return ResourceManager.GetString("WelrizoUrl", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap QualysLogo {
            get {
                object obj = ResourceManager.GetObject("QualysLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RebootIsRequiredCaption {
            get {
                return ResourceManager.GetString("RebootIsRequiredCaption", resourceCulture);
            }
        }
        
        internal static string RebootIsRequiredText {
            get {
                return ResourceManager.GetString("RebootIsRequiredText", resourceCulture);
            }
        }
        
        internal static string SchannelDescription {
            get {
                return ResourceManager.GetString("SchannelDescription", resourceCulture);
            }
        }
        
        internal static string SingleInstanceOnlyCaption {
            get {
                return ResourceManager.GetString("SingleInstanceOnlyCaption", resourceCulture);
            }
        }
        
        internal static string SingleInstanceOnlyText {
            get {
                return ResourceManager.GetString("SingleInstanceOnlyText", resourceCulture);
            }
        }
        
        internal static string SiteScannerDescription {
            get {
                return ResourceManager.GetString("SiteScannerDescription", resourceCulture);
            }
        }
        
        internal static string SSLLabsUrl {
            get {
                return ResourceManager.GetString("SSLLabsUrl", resourceCulture);
            }
        }
        
        internal static string SSLServerTestUrl {
            get {
                return ResourceManager.GetString("SSLServerTestUrl", resourceCulture);
            }
        }
        
        internal static string TemplateNewerVersionCaption {
            get {
                return ResourceManager.GetString("TemplateNewerVersionCaption", resourceCulture);
            }
        }
        
        internal static string TemplateNewerVersionText {
            get {
                return ResourceManager.GetString("TemplateNewerVersionText", resourceCulture);
            }
        }
        
        internal static string TemplatesDescription {
            get {
                return ResourceManager.GetString("TemplatesDescription", resourceCulture);
            }
        }
        
        internal static string UnsupportedOSCaption {
            get {
                return ResourceManager.GetString("UnsupportedOSCaption", resourceCulture);
            }
        }
        
        internal static string UnsupportedOSText {
            get {
                return ResourceManager.GetString("UnsupportedOSText", resourceCulture);
            }
        }
        
        internal static string Windows2008R2RDPSettingsCaption {
            get {
                return ResourceManager.GetString("Windows2008R2RDPSettingsCaption", resourceCulture);
            }
        }
        
        internal static string Windows2008R2RDPSettingsText {
            get {
                return ResourceManager.GetString("Windows2008R2RDPSettingsText", resourceCulture);
            }
        }
        
        internal static string Windows2008RDPSettingsCaption {
            get {
                return ResourceManager.GetString("Windows2008RDPSettingsCaption", resourceCulture);
            }
        }
        
        internal static string Windows2008RDPSettingsText {
            get {
                return ResourceManager.GetString("Windows2008RDPSettingsText", resourceCulture);
            }
        }
    }
}
