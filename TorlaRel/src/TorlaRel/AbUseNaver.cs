using ComponentFactory.Krypton.Toolkit;

namespace TorlaRel
{
    /// <summary>
    /// 네이버 과다 조회 경고: 계속(OK)이면 검색을 이어 가고, 그 밖에는 검색을 멈춘다.
    /// </summary>
    public partial class AbUseNaver : KryptonForm
    {
        public AbUseNaver()
        {
            InitializeComponent();
        }
    }
}
