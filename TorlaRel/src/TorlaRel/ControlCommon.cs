using System.Linq;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// Message boxes of the program. The owner may be null or a form docked inside the main window;
    /// the box belongs to the owner's top-level window.
    /// </summary>
    public static class ControlCommon
    {
        public static void AlertMsg(Form owner, string msg, enmType type = enmType.Info)
        {
            Show(owner, msg, type, MessageBoxButtons.OK);
        }

        /// <summary>OK or Cancel.</summary>
        public static DialogResult ConfirmMsg(Form owner, string msg, enmType type)
        {
            return Show(owner, msg, type, MessageBoxButtons.OKCancel);
        }

        public static void MessageMsg(Form owner, string msg, enmType type)
        {
            Show(owner, msg, type, MessageBoxButtons.OK);
        }

        private static DialogResult Show(Form owner, string msg, enmType type, MessageBoxButtons buttons)
        {
            string[] titles = { "알림", "공지", "완료", "진행", "확인", "경고", "오류" };
            MessageBoxIcon icon = type == enmType.Question ? MessageBoxIcon.Question
                                : type == enmType.Warning ? MessageBoxIcon.Warning
                                : type == enmType.Error ? MessageBoxIcon.Error
                                : MessageBoxIcon.Information;
            Form top = owner?.TopLevelControl as Form;
            Form[] before = top?.OwnedForms;
            DialogResult result = MessageBox.Show(top, msg, titles[(int)type], buttons, icon);
            // Under Mono the box is a form that top owns and nothing disposes: its finalizer would
            // later lay top out after top's fonts are gone. It goes now.
            foreach (Form box in top?.OwnedForms.Except(before) ?? Enumerable.Empty<Form>()) box.Dispose();
            return result;
        }
    }
}
