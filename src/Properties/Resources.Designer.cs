namespace DeadlineMonitoringTray.Properties {
    /// <summary>
    ///   Egy olyan erősen típusos erőforrásosztály, amely lekérdezési stb. erőforrások kereséséhez használható.
    /// </summary>
    // Ezt az osztályt az osztály ResGen vagy Visual Studio automatikusan hozta létre.
    // Módosításokat a következő tagok hozzáadásával vagy eltávolításával a program ismételt futtatása hajthat végre: ResGen
    // vagy a Visual Studio.
    // Az erőforrások hozzáadásához vagy eltávolításához szerkessze meg el a .ResX-fájlt, ezután újból lefuttatva az
    // ResGen-parancsot illetve nyissa meg a Visual Studióban az alkalmazás Tulajdonságok formanézetét és lapozzon az Erőforrások
    // lapra.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja az eltárolt ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DeadlineMonitoringTray.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál CurrentUICulture tulajdonságát az
        ///   erőforrás-kereséshez használt összes erőforrás-hozzárendeléshez.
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
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (System.Drawing.Icon) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Icon LorlaLia16 {
            get {
                object obj = ResourceManager.GetObject("LorlaLia16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Icon) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Icon ContractTray_Expired {
            get {
                object obj = ResourceManager.GetObject("ContractTray_Expired", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Icon) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Icon ContractTray_Ok {
            get {
                object obj = ResourceManager.GetObject("ContractTray_Ok", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Bitmap) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap database_test {
            get {
                object obj = ResourceManager.GetObject("database_test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Bitmap) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap error_in_row {
            get {
                object obj = ResourceManager.GetObject("error_in_row", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Bitmap) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap ok_contract {
            get {
                object obj = ResourceManager.GetObject("ok_contract", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Olyan erősen típusos erőforrás, amely (Bitmap) típusú lokalizált erőforrást keres.
        /// </summary>
        internal static System.Drawing.Bitmap start {
            get {
                object obj = ResourceManager.GetObject("start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
