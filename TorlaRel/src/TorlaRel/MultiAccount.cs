using ComponentFactory.Krypton.Toolkit;

namespace TorlaRel
{
    /// <summary>
    /// Sub계정 관리(리본 버튼은 숨김): 아직 준비 중.
    /// </summary>
    public partial class MultiAccount : KryptonForm
    {
        public MultiAccount()
        {
            InitializeComponent();
        }
    }
}
