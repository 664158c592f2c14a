using App.RalriTec;
using System;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 게시판 목록(메인페이지): 한 게시판의 한 쪽을 날짜와 제목으로 보여 준다. 행을 누르면 newsLinkShow(BDURL),
    /// ◀이전 / 다음▶ 은 eventMoreData(게시판, 첫 행 또는 끝 행의 BDKEY, "P" 또는 "N")로 앞뒤 쪽을 청한다.
    /// NewsDataRequest 와 PageTableInit 는 작업 스레드에서도 불린다.
    /// </summary>
    public partial class NewsListViewer : UserControl
    {
        public string BoardTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }
        public string BoardType { get; set; }
        public string FirstCode { get; set; }
        public string LastCode { get; set; }
        public PrevDataCall eventMoreData { get; set; }

        public event NewsViewerShow newsLinkShow;

        public NewsListViewer()
        {
            InitializeComponent();
        }

        public void NewsDataRequest(NewsRow row)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<NewsRow>(NewsDataRequest), row);
                return;
            }

            if (lvNews.Items.Count == 0) FirstCode = row.BDKEY;
            LastCode = row.BDKEY;
            lvNews.Items.Add(new ListViewItem(new[] { row.BDDATE, row.BDTITLE }) { Tag = row.BDURL });
        }

        public void PageTableInit()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(PageTableInit));
                return;
            }

            lvNews.Items.Clear();
        }

        private void lvNews_Click(object sender, EventArgs e)
        {
            if (lvNews.SelectedItems.Count > 0)
            {
                newsLinkShow?.Invoke(lvNews.SelectedItems[0].Tag.ToString());
            }
        }

        private void kbtnPrev_Click(object sender, EventArgs e)
        {
            eventMoreData?.Invoke(BoardType, FirstCode, "P");
        }

        private void kbtnNext_Click(object sender, EventArgs e)
        {
            eventMoreData?.Invoke(BoardType, LastCode, "N");
        }
    }
}
