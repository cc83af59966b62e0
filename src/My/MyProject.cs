/*
 * Static access points for the application, computer, user, form and web service objects. Each is
 * created lazily by a ThreadSafeObjectProvider, which keeps one instance per type per thread.
 * Reading one of these properties from a different thread therefore gives a different object.
 * MyForms keeps the default Form1 instance: its getter creates Form1 when there is none or the
 * last one was disposed, and guards against a form that requests itself while being built.
 * Assigning null disposes that form. MyApplication.OnCreateMainForm reads its main window from
 * here.
 */
namespace BCMPFileCheckerFixer.My
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using global::Microsoft.VisualBasic;
    using System.Collections;
    using global::Microsoft.VisualBasic.CompilerServices;

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MyProject
    {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::BCMPFileCheckerFixer.My.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                // The first read on a thread creates a MyComputer for that thread; later reads on
                // it return the same object.
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        /// <summary>
        /// The provider stores nothing itself; the instance sits in the thread-static field of
        /// ThreadSafeObjectProvider&lt;MyComputer&gt;.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<global::BCMPFileCheckerFixer.My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::BCMPFileCheckerFixer.My.MyComputer>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::BCMPFileCheckerFixer.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                // Main calls Run on the startup thread's instance, and MySettings reads
                // SaveMySettingsOnExit through this property as well. On another thread this
                // yields a new MyApplication with the constructor's settings.
                return m_AppObjectProvider.GetInstance;
            }
        }
        private readonly static ThreadSafeObjectProvider<global::BCMPFileCheckerFixer.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::BCMPFileCheckerFixer.My.MyApplication>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }
        private readonly static ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                // MyForms is also per thread, so a form's default instance read on another thread
                // is a separate window.
                return m_MyFormsObjectProvider.GetInstance;
            }
        }
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
        {
    
            /// <summary>
            /// Null until Form1 is first read; the setter resets it to null after disposing the
            /// form.
            /// </summary>
            public global::BCMPFileCheckerFixer.Form1 m_Form1;

            /// <summary>
            /// Per-thread set of form types whose constructor is running, used to detect a form
            /// that requests its own default instance while being built.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            public global::BCMPFileCheckerFixer.Form1 Form1
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    // The getter always stores the result. A closed and disposed Form1 is
                    // therefore replaced by a fresh one on the next read.
                    this.m_Form1 = ((global::BCMPFileCheckerFixer.Form1)(Create__Instance__(this.m_Form1)));
                    return this.m_Form1;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    // Setting the value already held, including null when nothing is held, does
                    // nothing.
                    if ((value == this.m_Form1))
                    {
                        return;
                    }
                    if ((value != null))
                    {
                        // Only null may be assigned; any other form throws instead of being
                        // stored.
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    // Disposes the held form and clears the field, so the next read builds a new
                    // one.
                    this.Dispose__Instance__(ref this.m_Form1);
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                // Used inside the exception filter. It records the exception with ProjectData and
                // returns true, so whether the catch runs depends only on InnerException. The
                // filter runs before the finally below.
                bool SetProjectError(System.Exception exception)
                {
                    ProjectData.SetProjectError(exception);
                    return true;
                }

                // A live instance is returned as is; a new one is built only when there is none or
                // it has been disposed.
                if (((Instance == null)
                            || Instance.IsDisposed))
                {
                    if ((m_FormBeingCreated != null))
                    {
                        // Example: if Form1's constructor read My.Forms.Form1, the nested call
                        // would find Form1 in the table here and throw instead of recursing
                        // without end.
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
                        }
                    }
                    else
                    {
                        // The table is created on first use on each thread, since the field is
                        // thread-static.
                        m_FormBeingCreated = new System.Collections.Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        // new T() on a type parameter goes through Activator.CreateInstance, so an
                        // exception from the form's constructor arrives wrapped in
                        // TargetInvocationException.
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException != null)
                    {
                        // Rethrows with the constructor's own message and keeps it as the inner
                        // exception. If there is no inner exception, the filter is false and the
                        // original propagates.
                        throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", new string[] {
                                ex.InnerException.Message}), ex.InnerException);
                    }
                    finally
                    {
                        // Removing the marker in finally lets a later attempt after a failed
                        // construction proceed instead of being mistaken for recursion.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else
                {
                    return Instance;
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                // Reached only from the Form1 setter when the held form is not null, so there is
                // always a form to dispose.
                instance.Dispose();
                // Clearing through ref empties the caller's field itself, here m_Form1.
                instance = null;
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms()
            {
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
            
            /// <summary>
            /// Hides object.GetType with new and reports MyForms.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType()
            {
                return typeof(MyForms);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }
        
        /// <summary>
        /// MyWebServices declares no service properties, so this only yields an empty per-thread
        /// holder.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        private readonly static ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType()
            {
                return typeof(MyWebServices);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                // Unlike the form version, no disposal state is checked; any existing instance is
                // reused.
                if ((instance == null))
                {
                    return new T();
                }
                else
                {
                    return instance;
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Only drops the reference; nothing is disposed.
                instance = default(T);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }
        
        /// <summary>
        /// Lazily creates T with its parameterless constructor and keeps it per thread, so no
        /// locking is needed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// A static field in a generic class exists once per closed type, and ThreadStatic
            /// gives each thread its own copy. All providers for the same T on one thread share one
            /// slot.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    // The first read on a thread sees null and creates the instance; later reads
                    // on that thread return it.
                    if (ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null)
                    {
                        ThreadSafeObjectProvider<T>.m_ThreadStaticValue = new T();
                    }
                    return ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}
