namespace ServicioGESUSU.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://validation-service.example/Validacion.asmx")]
        public string ServicioGESUSU_WSValidacion_Validacion {
            get {
                return ((string)(this["ServicioGESUSU_WSValidacion_Validacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<Informacion>\r\n  <Paises>\r\n    <Pais id=\"1\" nombre=\"España" +
            "\">\r\n      <ProvinciaPais id_pais=\"1\" id_pais_provincia=\"1\">Madrid</ProvinciaPais>\r\n      <" +
            "ProvinciaPais id_pais=\"1\" id_pais_provincia=\"2\">Cuenca</ProvinciaPais>\r\n    </Pais>\r\n   " +
            " <Pais id=\"2\" nombre=\"Peru\">\r\n      <ProvinciaPais id_pais=\"2\" id_pais_provincia=\"1\">Lim" +
            "a</ProvinciaPais>\r\n    </Pais>\r\n  </Paises>\r\n</Informacion>")]
        public global::System.Xml.XmlDocument paises {
            get {
                return ((global::System.Xml.XmlDocument)(this["paises"]));
            }
        }
    }
}
