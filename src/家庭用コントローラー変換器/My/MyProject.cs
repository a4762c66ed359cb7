using Microsoft.VisualBasic.Devices;

namespace 家庭用コントローラー変換器.My
{
    /// <summary>
    /// The My namespace that Visual Basic generates for a project: the computer's services and the
    /// forms' default instances.
    /// </summary>
    internal static class MyProject
    {
        private static Computer m_Computer;
        private static MyForms m_Forms;

        internal static Computer Computer => m_Computer ??= new Computer();

        internal static MyForms Forms => m_Forms ??= new MyForms();

        /// <summary>
        /// Each default instance is made on first use, and made anew once it has been disposed.
        /// </summary>
        internal sealed class MyForms
        {
            private Form2 m_Form2;
            private Form3 m_Form3;

            public Form2 Form2 => m_Form2 is null || m_Form2.IsDisposed ? (m_Form2 = new Form2()) : m_Form2;

            public Form3 Form3 => m_Form3 is null || m_Form3.IsDisposed ? (m_Form3 = new Form3()) : m_Form3;
        }
    }
}
