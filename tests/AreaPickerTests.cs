using System.Linq;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using TorlaRel;
using Xunit;

namespace Tests
{
    public class AreaPickerTests
    {
        public AreaPickerTests()
        {
            TestEnv.Ensure();
        }

        private static string[] Texts(KryptonComboBox cb)
        {
            return cb.Items.Cast<ComboData>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void ThreeLevelsFillFromTbAreaAndTheDetailSetsTheAreaCode()
        {
            GlobalData.user = null;
            GlobalData.AreaCode = new AreaData();
            KryptonComboBox main = new KryptonComboBox(), sub = new KryptonComboBox(), detail = new KryptonComboBox();
            int chosen = 0;
            new AreaComboMgr(main, sub, detail, () => chosen++);
            Assert.Equal(new[] { "::::선택::::", "서울특별시", "경기도" }, Texts(main));

            main.SelectedIndex = 1;
            Assert.Equal(new[] { "::::선택::::", "강남구", "서초구" }, Texts(sub));
            sub.SelectedIndex = 1;
            Assert.Equal(new[] { "::::선택::::", "개포동", "역삼동" }, Texts(detail));
            detail.SelectedIndex = 2;

            Assert.Equal(1, chosen);
            Assert.Equal(new[] { "1100000000", "1168000000", "1168010100" },
                         new[] { GlobalData.AreaCode.AreaMain, GlobalData.AreaCode.AreaSub, GlobalData.AreaCode.AreaDetail });
            Assert.Equal("127.0366", GlobalData.AreaCode.drArea["map_x_crdn"]);

            // Back to the sub placeholder: no detail of the former sub is left to choose.
            sub.SelectedIndex = 0;
            Assert.Empty(Texts(detail));
        }
    }
}
