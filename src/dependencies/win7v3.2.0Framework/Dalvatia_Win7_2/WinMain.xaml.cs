namespace Dalvatia {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.Win32;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    public partial class WinMain : Window, IComponentConnector {
        [OptionText]
        public sealed class CustomizedBinder : SerializationBinder {
            [DebuggerNonUserCode]
            public CustomizedBinder() {
            }

            public override Type BindToType(string assemblyName, string typeName) {
                Type type = null;
                string right = "SharedAssembly, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
                assemblyName = Assembly.GetExecutingAssembly().FullName;
                typeName = typeName.Replace(right, assemblyName);
                type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                return type;
            }

            public override void BindToName(Type serializedType, out string assemblyName, out string typeName) {
                assemblyName = "SharedAssembly, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
                base.BindToName(serializedType, out assemblyName, out typeName);
            }
        }
    }
}
