namespace LansaLia.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LansaLia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap check2 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("check2"))); }
        }
        
        internal static global::System.Drawing.Bitmap document_plain {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("document_plain"))); }
        }
        
        internal static global::System.Drawing.Bitmap documents {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("documents"))); }
        }
        
        internal static global::System.Drawing.Bitmap down_plus {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down_plus"))); }
        }
        
        internal static global::System.Drawing.Bitmap folder_document {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_document"))); }
        }
        
        internal static global::System.Drawing.Bitmap preferences {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("preferences"))); }
        }
    }
}
