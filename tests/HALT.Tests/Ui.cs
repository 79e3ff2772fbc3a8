using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HALT.Tests
{
    /// <summary>
    /// Reaches the forms' own controls and handlers as a user would, and answers the modal
    /// dialogs (message boxes, dialogs) that a step opens.
    /// </summary>
    public static partial class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Set(object owner, string field, string text)
        {
            Get<Control>(owner, field).Text = text;
        }


        /// <summary>Clicks a button or menu item held in the owner's field.</summary>
        public static void Click(object owner, string field)
        {
            object item = Get<object>(owner, field);
            if (item is ToolStripItem)
            {
                Assert(((ToolStripItem)item).Enabled, field + " is disabled");
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                Assert(((Control)item).Enabled, field + " is disabled");
                typeof(Control).GetMethod("OnClick", Any).Invoke(item, new object[] { EventArgs.Empty });
            }
        }

        static void Assert(bool ok, string message)
        {
            if (!ok)
                throw new InvalidOperationException(message);
        }

        /// <summary>
        /// The windows kept one at a time (getInstance) forget themselves when they close; one
        /// closed by Application.Exit, or with its MDI parent under Mono, is disposed without
        /// that, and getInstance would hand it to the next test.
        /// </summary>
        public static void ForgetDisposedWindows()
        {
            foreach (Type type in new[] { typeof(HALT.GUI.Manual), typeof(HALT.ReportingTool.GUI.ReportViewer), typeof(HALT.GUI.Institutional), typeof(HALT.GUI.Resident), typeof(HALT.GUI.ControlSystem) })
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => f.FieldType == type))
                {
                    Form window = (Form)field.GetValue(null);
                    if (window != null && window.IsDisposed)
                        field.SetValue(null, null);
                }
        }

        static string Text(Control c)
        {
            string text = c.Text;
            FieldInfo message = c.GetType().GetField("msgbox_text", Any);
            if (message != null)
                text += " " + message.GetValue(c);
            foreach (Control child in c.Controls)
                text += " " + Text(child);
            return text;
        }
    }
}
