namespace Welrizo.WinForms.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Welrizo.WinForms.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string NewVersionFound {
            get {
                return ResourceManager.GetString("NewVersionFound", resourceCulture);
            }
        }

        public static string NoUpdateFoundText {
            get {
                return ResourceManager.GetString("NoUpdateFoundText", resourceCulture);
            }
        }

        public static string NoUpdateFoundCaption {
            get {
                return ResourceManager.GetString("NoUpdateFoundCaption", resourceCulture);
            }
        }

        public static string CheckForUpdatesErrorText {
            get {
                return ResourceManager.GetString("CheckForUpdatesErrorText", resourceCulture);
            }
        }

        public static string CheckForUpdatesErrorCaption {
            get {
                return ResourceManager.GetString("CheckForUpdatesErrorCaption", resourceCulture);
            }
        }
    }
}
