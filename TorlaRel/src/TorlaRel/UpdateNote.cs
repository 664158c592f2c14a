/*
 * Shows update notes in a web view: the address passed to the constructor opens on load, and the
 * close button, also the form's Cancel button, closes the window.
 */
using ComponentFactory.Krypton.Toolkit;
using System;

namespace TorlaRel
{
    /// <summary>
    /// 업데이트 내용: UpdateURL 의 페이지를 보여 준다(주소가 없으면 안내 문구).
    /// </summary>
    public partial class UpdateNote : KryptonForm
    {
        private string NoteUrl { get; set; }

        public UpdateNote(string url)
        {
            NoteUrl = url;
            InitializeComponent();
        }

        private void UpdateNote_Load(object sender, EventArgs e)
        {
            this.MinButtonSpecDisable();

            // A null, empty or relative address fails TryCreate, so the fixed text is shown
            // instead of navigating.
            if (Uri.TryCreate(NoteUrl, UriKind.Absolute, out Uri uri))
            {
                webViewNote.Source = uri;
            }
            else
            {
                webViewNote.NavigateToString("업데이트 내용이 없습니다.");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
