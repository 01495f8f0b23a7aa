namespace DraraVia.Properties {
    /// <summary>
    ///  Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
   ///</summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///  Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DraraVia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///  les recherches de ressource à l'aide de cette classe de ressource fortement typée.
        ///</summary>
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
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _168 {
            get {
                object obj = ResourceManager.GetObject("168", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _1681 {
            get {
                object obj = ResourceManager.GetObject("1681", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _170 {
            get {
                object obj = ResourceManager.GetObject("170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _1701 {
            get {
                object obj = ResourceManager.GetObject("1701", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _239 {
            get {
                object obj = ResourceManager.GetObject("239", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _2391 {
            get {
                object obj = ResourceManager.GetObject("2391", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _273 {
            get {
                object obj = ResourceManager.GetObject("273", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _283 {
            get {
                object obj = ResourceManager.GetObject("283", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap _344 {
            get {
                object obj = ResourceManager.GetObject("344", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap accept {
            get {
                object obj = ResourceManager.GetObject("accept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap ajax_loader {
            get {
                object obj = ResourceManager.GetObject("ajax-loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ajuster {
            get {
                object obj = ResourceManager.GetObject("ajuster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap centrer {
            get {
                object obj = ResourceManager.GetObject("centrer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap cross {
            get {
                object obj = ResourceManager.GetObject("cross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap cursor {
            get {
                object obj = ResourceManager.GetObject("cursor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap donate_de {
            get {
                object obj = ResourceManager.GetObject("donate_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap donate_en {
            get {
                object obj = ResourceManager.GetObject("donate_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap donate_es {
            get {
                object obj = ResourceManager.GetObject("donate_es", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap donate_fr {
            get {
                object obj = ResourceManager.GetObject("donate_fr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap donate_it {
            get {
                object obj = ResourceManager.GetObject("donate_it", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Etirer {
            get {
                object obj = ResourceManager.GetObject("Etirer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Floppy {
            get {
                object obj = ResourceManager.GetObject("Floppy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap image_add {
            get {
                object obj = ResourceManager.GetObject("image_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap image_delete {
            get {
                object obj = ResourceManager.GetObject("image_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap image_edit {
            get {
                object obj = ResourceManager.GetObject("image_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap imgDossier {
            get {
                object obj = ResourceManager.GetObject("imgDossier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap imgUpDossier {
            get {
                object obj = ResourceManager.GetObject("imgUpDossier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap mosaique {
            get {
                object obj = ResourceManager.GetObject("mosaique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap project_support {
            get {
                object obj = ResourceManager.GetObject("project-support", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Redo {
            get {
                object obj = ResourceManager.GetObject("Redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Remplissage {
            get {
                object obj = ResourceManager.GetObject("Remplissage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap System {
            get {
                object obj = ResourceManager.GetObject("System", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///  Recherche une ressource de type System.Drawing.Bitmap localisée.
        ///</summary>
        public static System.Drawing.Bitmap Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
