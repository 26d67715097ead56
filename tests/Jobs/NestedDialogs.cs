using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JobTests
{
    /// <summary>
    /// For the jobs 7, 11 and 12 scripts: dialogs that open over another dialog (a message box over
    /// the backup form, a form over the settings form), which WaitForDialog would not tell from the one beneath.
    /// </summary>
    public abstract class NestedDialogScript : ProgramScript
    {
        protected static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control sub in AllControls(c))
                    yield return sub;
            }
        }

        /// <summary>Waits for a visible modal window other than those given (null after the timeout).</summary>
        protected Form WaitForDialogOver(params Form[] under)
        {
            return WaitForDialogOver(10000, under);
        }

        protected Form WaitForDialogOver(int timeoutMs, params Form[] under)
        {
            Form found = null;
            SpinWait.SpinUntil(() => (found = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => f.Visible && f.Modal && !under.Contains(f)))) != null, timeoutMs);
            return found;
        }

        /// <summary>Waits for a message box over the given windows, returns its text and presses the button named.</summary>
        protected string AnswerMessageBoxOver(string button, params Form[] under)
        {
            return AnswerMessageBoxOver(10000, button, under);
        }

        protected string AnswerMessageBoxOver(int timeoutMs, string button, params Form[] under)
        {
            Form box = WaitForDialogOver(timeoutMs, under);
            if (box == null)
                return null;
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = Ui(() => box.Text + " " + (f == null ? "" : f.GetValue(box) as string));
            Press(box, button);
            SpinWait.SpinUntil(() => !Ui(() => box.Visible), 10000);
            return text;
        }

        static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dd)
                    foreach (ToolStripItem sub in MenuItems(dd.DropDownItems))
                        yield return sub;
            }
        }

        /// <summary>Clicks the item of a control's right-click menu with this text (it must be clickable, as for a user).</summary>
        protected void ContextClick(Control owner, string text)
        {
            ToolStripItem item = Ui(() => owner.ContextMenuStrip == null ? null : MenuItems(owner.ContextMenuStrip.Items).FirstOrDefault(i => i.Text == text));
            if (item == null)
                throw new System.Exception("no menu item '" + text + "' on " + owner.Name);
            CheckClickable(item);
            Ui(() => item.PerformClick());
        }

        /// <summary>Closes a dialog left open by a failed step, so that the main window can close.</summary>
        protected void CloseDialogs()
        {
            for (int i = 0; i < 5; i++)
            {
                Form open = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal));
                if (open == null)
                    return;
                Ui(() => { open.DialogResult = DialogResult.Cancel; open.Close(); });
                Thread.Sleep(200);
            }
        }
    }
}
