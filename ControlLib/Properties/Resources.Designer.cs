namespace ControlLib.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static Bitmap btn_list_downNO
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_list_downNO", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_list_downYES
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_list_downYES", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_list_upNO
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_list_upNO", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_list_upYES
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_list_upYES", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_move_leftNO
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_move_leftNO", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_move_leftYES
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_move_leftYES", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_move_rightNO
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_move_rightNO", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap btn_move_rightYES
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_move_rightYES", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static byte[] DRAGMOVE
        {
            get
            {
                object obj = ResourceManager.GetObject("DRAGMOVE", resourceCulture);
                return (byte[]) obj;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("ControlLib.Properties.Resources", typeof(ControlLib.Properties.Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
