using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace Dalvatia.My
{
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly MyProject.ThreadSafeObjectProvider<Computer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<Computer>();
        private static readonly MyProject.ThreadSafeObjectProvider<ApplicationBase> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<ApplicationBase>();

        [HelpKeyword("My.Computer")]
        internal static Computer Computer
        {
            [DebuggerHidden]
            get { return MyProject.m_ComputerObjectProvider.GetInstance; }
        }

        [HelpKeyword("My.Application")]
        internal static ApplicationBase Application
        {
            [DebuggerHidden]
            get { return MyProject.m_AppObjectProvider.GetInstance; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            [CompilerGenerated]
            [ThreadStatic]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [DebuggerHidden]
                get
                {
                    if (MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null)
                    {
                        MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue = new T();
                    }
                    return MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}
