namespace MisClientes.App.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
      
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MisClientes.App.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap agregar_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("agregar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bloques_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("bloques_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] bloques_48x48_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("bloques_48x48_16x16", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] clientes_48x48_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("clientes_48x48_16x16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string CreateDbScript
        {
            get
            {
                return ResourceManager.GetString("CreateDbScript", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap database_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("database_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editar_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("editar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eliminar_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("eliminar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap excel_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("excel_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("exit_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap info_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("info_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap internet_link_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("internet-link_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap maletin_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("maletin_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] maletin_48x48_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("maletin_48x48_16x16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap opciones_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("opciones_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
