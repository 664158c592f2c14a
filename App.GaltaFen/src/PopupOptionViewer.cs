/*
 * Turns the three check lists, the room and bath radio set and four range sliders with paired text
 * boxes into key strings and minimum and maximum values for a property search. PageSetting fills
 * the lists for one sale kind and copies each slider's current range into the s*Value properties.
 * Each slider's change handler refreshes that copy and the box text. The Get* methods then compare
 * the box text with the copy to choose among typed input, a placeholder value and the slider
 * value. chk_ItemCheck keeps index 0 exclusive in chkList and chkSaleType, except in the 원투룸
 * layout, which swaps in chk_ItemCheckRoom.
 */
using ComponentFactory.Krypton.Toolkit;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using App.RalriTec;

namespace App.GaltaFen
{
    /// <summary>
    /// Search-option panel. PageSetting must run once after construction: it fills the three check
    /// lists and the room options, and every Search* and Get* method reads what it set up.
    /// </summary>
    public class PopupOptionViewer : UserControl
    {
        #region Enum

        private KryptonGroup kryptonGroup1;
        /// <summary>
        /// Each of the four range controls raises OnSelectValueChange, wired in
        /// InitializeComponent, to a handler below that stores its minimum and maximum in the
        /// matching s*Value pair.
        /// </summary>
        private RangeBoxList ucManage;
        private RangeBoxList ucMonth;
        private RangeBoxList ucArea;
        private RangeBoxList ucSalePrice;
        private Label lblManage;
        private Label lblArea;
        private Label lblMonth;
        private Label lblPrice;
        /// <summary>
        /// Supplies the room and bath segment that SearchSaleETCOption appends. Each layout method
        /// picks its option set with RoomOptionSetting.
        /// </summary>
        private RadioBoxList rdRoomOption;
        /// <summary>
        /// chkList holds kinds, chkSaleType holds deal types and chkSaleOption holds extra
        /// features. Only chkList and chkSaleType have an ItemCheck handler.
        /// </summary>
        private CheckedListBox chkSaleOption;
        private CheckedListBox chkSaleType;
        private CheckedListBox chkList;
        private KryptonButton btnClose;
        private KryptonButton btnInit;
        /// <summary>
        /// Each pair shows "최소" or "최대" or the slider value, and the user may type over either box.
        /// </summary>
        private KryptonTextBox ktxtSalePriceMax;
        private KryptonTextBox ktxtSalePriceMin;
        private KryptonContextMenu kryptonContextMenu1;
        private Label label1;
        private Label label4;
        private KryptonTextBox ktxtMonthMax;
        private KryptonTextBox ktxtMonthMin;
        private Label label3;
        private KryptonTextBox ktxtManageMax;
        private KryptonTextBox ktxtManageMin;
        private Label label2;
        private KryptonTextBox ktxtAreaMax;
        private KryptonTextBox ktxtAreaMin;
        /// <summary>
        /// The last value each slider reported. The Get* methods treat box text that differs from
        /// it as typed input, so it has to stay in step with the boxes.
        /// </summary>
        public string sAreaMinValue { get; set; }
        public string sAreaMaxValue { get; set; }
        public string sManageMinValue { get; set; }
        public string sManageMaxValue { get; set; }
        public string sMonthMinValue { get; set; }
        public string sMonthMaxValue { get; set; }
        /// <summary>
        /// These defaults hold only until PageSetting replaces them with the range controls' own
        /// values.
        /// </summary>
        public EnumSaleType enumSaleType { get; set; } = EnumSaleType.SaleAPT;
        public string sSalePriceMinValue { get; set; } = "0";
        public string sSalePriceMaxValue { get; set; } = "900000000";
        #endregion

        public PopupOptionViewer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 타입에 따라 세팅
        /// </summary>
        /// <param name="_enumSaleType"></param>
        public void PageSetting(EnumSaleType _enumSaleType)
        {
            // Stored before the switch because btnInit_Click branches on it later to choose how
            // chkList is reset.
            enumSaleType = _enumSaleType;

            // Any other value adds no items, so all three lists stay empty.
            switch (enumSaleType)
            {
                case EnumSaleType.SaleAPT:
                    APTOptionSetting();
                    break;
                case EnumSaleType.SaleVL:
                    VLOptionSetting();
                    break;
                case EnumSaleType.SaleRoom:
                    RoomOptionSetting();
                    break;
                case EnumSaleType.SaleOffice:
                    LandOfficeOptionSetting();
                    break;
            }

            // Read after the lists are filled. The text box getters decide whether the user typed
            // a value by comparing the box text with these fields.
            sSalePriceMinValue = ucSalePrice.GetChoiceMinData();
            sSalePriceMaxValue = ucSalePrice.GetChoiceMaxData();
            sAreaMinValue = ucArea.GetChoiceMinData();
            sAreaMaxValue = ucArea.GetChoiceMaxData();
            sManageMinValue = ucManage.GetChoiceMinData();
            sManageMaxValue = ucManage.GetChoiceMaxData();
            sMonthMinValue = ucMonth.GetChoiceMinData();
            sMonthMaxValue = ucMonth.GetChoiceMaxData();
        }

        /// <summary>
        /// Joins the Keys of the checked kinds. Each key ends in ':', and the last character is
        /// dropped, so "APT:" plus "JGC:" gives "APT:JGC". At least one item has to be checked;
        /// chk_ItemCheck keeps "전체" checked when everything else is cleared.
        /// </summary>
        public string SearchSaleOption()
        {
            string sResult = string.Empty;
            for (int i = 0; i < chkList.CheckedItems.Count; i++)
            {
                // The as cast works because the layout methods add only ComboData items.
                // CheckedItems is in index order, so keys join in list order, not click order.
                sResult += (chkList.CheckedItems[i] as ComboData).Key;
            }


            // With only "전체" checked in the apartment layout, the result is its combined key less
            // the last colon, "APT:ABYG:JGC:OPST:OBYG:JGB".
            return sResult.Substring(0, sResult.Length - 1);
        }

        /// <summary>
        /// Used in the 원투룸 layout, where index 2 is "오피스텔만 보기". In the other layouts index 2 is an
        /// ordinary kind.
        /// </summary>
        public string SearchSaleRoomOption()
        {
            string sResult = string.Empty;
            if (chkList.GetItemChecked(2))
            {
                // The key is returned as "OPST:" with its trailing colon. SearchSaleOption trims
                // that colon, but this method does not.
                sResult = (chkList.Items[2] as ComboData).Key;
            }
            else
            {
                // Without the officetel-only filter, every residential kind code is sent, with the
                // trailing ':' kept.
                sResult = "APT:OPST:ABYG:OBYG:GM:OR:VL:DDDGG:JWJT:SGJT:HOJT:";
            }
                

            return sResult;
        }

        /// <summary>
        /// The "전체" key is ":", so with only it checked the trimmed result is empty. "A1:" plus
        /// "B1:" gives "A1:B1".
        /// </summary>
        public string SearchSaleTypeOption()
        {
            string sResult = string.Empty;
            for (int i = 0; i < chkSaleType.CheckedItems.Count; i++)
            {
                sResult += (chkSaleType.CheckedItems[i] as ComboData).Key;
            }

            // chk_ItemCheck keeps at least one item checked once PageSetting has run, so sResult
            // is not empty here in that state.
            return sResult.Substring(0, sResult.Length - 1);
        }

        /// <summary>
        /// Feature keys start with ':' instead of ending with it, so they are concatenated as they
        /// are, for example ":ALLREPAIR:DUPLEX". The room and bath part and six ':' separators
        /// follow.
        /// </summary>
        public string SearchSaleETCOption()
        {
            string sResult = string.Empty;
            for (int i = 0; i < chkSaleOption.CheckedItems.Count; i++)
            {
                // No item is checked by default, so the feature part is often empty.
                sResult += (chkSaleOption.CheckedItems[i] as ComboData).Key;
            }

            sResult = sResult + rdRoomOption.GetSubOptionData() + "::::::";


            // Example: with "올수리" checked, the result is ":ALLREPAIR", then the sub-option data,
            // then "::::::".
            return sResult;
        }

        /// <summary>
        /// Builds the room-size segment for the 원투룸 layout from items 0 to 2 of chkList. The
        /// strings repeat the Keys of items 0 and 1 from RoomOptionSetting, so a change to one
        /// needs the same change in the other.
        /// </summary>
        public string SearchSaleETCRoomOption()
        {
            string sResult = string.Empty;
            // The order of these checks matters. Both rooms must be tested before either one
            // alone. Both checked leaves the room slot empty, the same as officetel only. With
            // nothing checked, the result is an empty string.
            if (chkList.GetItemChecked(0) && chkList.GetItemChecked(1))
            {
                sResult = ":::::::SMALLSPCRENT::";
            }
            else if (chkList.GetItemChecked(0))
            {
                sResult = ":::::::SMALLSPCRENT:ONEROOM:";
            }
            else if (chkList.GetItemChecked(1))
            {
                sResult = ":::::::SMALLSPCRENT:TWOROOM:";
            }
            else if(chkList.GetItemChecked(2))
            {
                sResult = ":::::::SMALLSPCRENT::";
            }
            return sResult;
        }

        /// <summary>
        /// Returns the room and bath segment by itself, without the feature keys that
        /// SearchSaleETCOption puts before it.
        /// </summary>
        public string GetSubOptionData()
        {
            return rdRoomOption.GetSubOptionData();
        }

        public string GetSalePriceMin()
        {
            // "최소" is the placeholder shown when the slider minimum is "0". Text that differs from
            // the last slider value is taken as typed input and returned without parsing.
            if (ktxtSalePriceMin.Text == "최소")
                return ucSalePrice.GetChoiceMinData();
            else if (ktxtSalePriceMin.Text != this.sSalePriceMinValue)
                return ktxtSalePriceMin.Text;
            // Reached when the box still shows the stored slider value, so the user has not typed
            // over it.
            return ucSalePrice.GetChoiceMinData();
        }

        /// <summary>
        /// Uses the same three-way choice as GetSalePriceMin, with "최대" as the placeholder. If the
        /// slider reports 50000, typing 40000 returns "40000", and leaving "50000" in the box
        /// returns the slider's maximum.
        /// </summary>
        public string GetSalePriceMax()
        {
            if (ktxtSalePriceMax.Text == "최대")
                return ucSalePrice.GetChoiceMaxData();
            else if (ktxtSalePriceMax.Text != this.sSalePriceMaxValue)
                return ktxtSalePriceMax.Text;
            return ucSalePrice.GetChoiceMaxData();
        }

        /// <summary>
        /// Raised by ucSalePrice. It stores the values first so that the getters compare against
        /// the new values, and then it rewrites both boxes.
        /// </summary>
        private void ucSalePrice_OnSelectValueChange(string _sMinValue, string _sMaxValue)
        {
            this.sSalePriceMinValue = _sMinValue;
            this.sSalePriceMaxValue = _sMaxValue;

            // Showing the placeholder here routes GetSalePriceMin back to the slider value.
            if (_sMinValue == "0")
            {
                ktxtSalePriceMin.Text = "최소";
            }
            else
            {
                ktxtSalePriceMin.Text = _sMinValue;
            }

            // "최대" is shown only when the slider's top value is chosen, whatever that control
            // reports as its maximum.
            if (_sMaxValue == ucSalePrice.MaxValueData())
            {
                ktxtSalePriceMax.Text = "최대";
            }
            else
            {
                ktxtSalePriceMax.Text = _sMaxValue;
            }
        }

        /// <summary>
        /// Typed text is multiplied by 3.3058 and truncated. The slider value is multiplied and
        /// rounded. For 25, typed gives 82 (82.645 truncated) and the slider gives 83. Typed text
        /// that does not parse as a double is passed over for the slider value.
        /// </summary>
        public string GetAreaeMin()
        {
            if (ktxtAreaMin.Text == "최소")
                return "0";
            else if (ktxtAreaMin.Text != this.sAreaMinValue && double.TryParse(ktxtAreaMin.Text, out double dMin))
                return Math.Truncate(dMin * 3.3058).ToString();
            // double.Parse throws FormatException if the slider reports a value that is not
            // numeric.
            return Math.Round(double.Parse(ucArea.GetChoiceMinData()) * 3.3058, 0).ToString();
        }
        /// <summary>
        /// Like GetAreaeMin, but the slider branch returns the control's second-form minimum
        /// without any scaling.
        /// </summary>
        public string GetAreaeMin2()
        {
            if (ktxtAreaMin.Text == "최소")
                return "0";
            else if (ktxtAreaMin.Text != this.sAreaMinValue && double.TryParse(ktxtAreaMin.Text, out double dMin))
                return Math.Truncate(dMin * 3.3058).ToString();
            return ucArea.GetChoiceMinData2();
        }

        /// <summary>
        /// Returns the area maximum for the query: "900000000" for the placeholder, typed text
        /// times 3.3058 truncated, or otherwise the stored maximum times 3.3058 rounded.
        /// </summary>
        public string GetAreaMax()
        {
            // "900000000" matches the sMaxValue given to the range controls in the designer.
            if (ktxtAreaMax.Text == "최대")
                return "900000000";
            else if (ktxtAreaMax.Text != this.sAreaMaxValue && double.TryParse(ktxtAreaMax.Text, out double dMax))
                return Math.Truncate(dMax * 3.3058).ToString();
            // This line scales the stored value, not the slider, so the +10 widening in
            // ucArea_OnSelectValueChange reaches the query. Choosing 20 to 20 stores "30", and 30
            // × 3.3058 = 99.174 gives "99".
            return Math.Round(double.Parse(this.sAreaMaxValue) * 3.3058, 0).ToString();
        }

        /// <summary>
        /// Same as GetAreaMax, but the fallback returns the control's second-form maximum. That
        /// branch does not read sAreaMaxValue, so the widening stored there is not used.
        /// </summary>
        public string GetAreaMax2()
        {
            if (ktxtAreaMax.Text == "최대")
                return "900000000";
            else if (ktxtAreaMax.Text != this.sAreaMaxValue && double.TryParse(ktxtAreaMax.Text, out double dMax))
                return Math.Truncate(dMax * 3.3058).ToString();
            return ucArea.GetChoiceMaxData2();
        }
        
        private void ucArea_OnSelectValueChange(string _sMinValue, string _sMaxValue)
        {
            this.sAreaMinValue = _sMinValue;
            this.sAreaMaxValue = _sMaxValue;

            // An equal minimum and maximum is widened by 10. Choosing 20 and 20 stores a maximum
            // of "30". The values must be integer strings.
            if (_sMinValue == _sMaxValue)
            {
                this.sAreaMinValue = _sMinValue;
                // int.Parse throws on a value that is not an integer. The equality test compares
                // strings, so "20" and "20.0" do not count as equal.
                this.sAreaMaxValue = (int.Parse(_sMinValue) + 10).ToString();
            }

            if (_sMinValue == "0")
            {
                ktxtAreaMin.Text = "최소";
            }
            else
            {
                ktxtAreaMin.Text = _sMinValue;
            }

            // The "최대" test uses the maximum as chosen, but the box shows the widened value.
            if (_sMaxValue == ucArea.MaxValueData())
            {
                ktxtAreaMax.Text = "최대";
            }
            else
            {
                // The widened value is written to the box and also stored, so the text matches
                // sAreaMaxValue and GetAreaMax treats it as slider input, not typed input.
                ktxtAreaMax.Text = this.sAreaMaxValue;
            }
        }

        /// <summary>
        /// Unlike the sale price, the placeholder maps to a fixed "0" here, not to the slider
        /// value.
        /// </summary>
        public string GetManageMoneyMin()
        {
            if (ktxtManageMin.Text == "최소")
                return "0";
            else if (ktxtManageMin.Text != this.sManageMinValue)
                return ktxtManageMin.Text;
            return ucManage.GetChoiceMinData();
        }

        /// <summary>
        /// The placeholder maps to the same "900000000" as the designer's sMaxValue. Typed text is
        /// returned as it is, with none of the area scaling.
        /// </summary>
        public string GetManageMoneyeMax()
        {
            if (ktxtManageMax.Text == "최대")
                return "900000000";
            else if (ktxtManageMax.Text != this.sManageMaxValue)
                return ktxtManageMax.Text;
            return ucManage.GetChoiceMaxData();
        }

        /// <summary>
        /// Mirrors the sale price handler: it stores the values first, then shows placeholders for
        /// a "0" minimum and for the control's top value.
        /// </summary>
        private void ucManage_OnSelectValueChange(string _sMinValue, string _sMaxValue)
        {
            this.sManageMinValue = _sMinValue;
            this.sManageMaxValue = _sMaxValue;

            if (_sMinValue == "0")
            {
                ktxtManageMin.Text = "최소";
            }
            else
            {
                ktxtManageMin.Text = _sMinValue;
            }

            if (_sMaxValue == ucManage.MaxValueData())
            {
                ktxtManageMax.Text = "최대";
            }
            else
            {
                ktxtManageMax.Text = _sMaxValue;
            }
        }

        /// <summary>
        /// Follows the same rules as the maintenance fee getters: "0" and "900000000" for the
        /// placeholders, and typed text returned without parsing.
        /// </summary>
        public string GetMonthMin()
        {
            if (ktxtMonthMin.Text == "최소")
                return "0";
            else if (ktxtMonthMin.Text != this.sMonthMinValue)
                return ktxtMonthMin.Text;
            return ucMonth.GetChoiceMinData();
        }

        public string GetMonthMax()
        {
            if (ktxtMonthMax.Text == "최대")
                return "900000000";
            else if (ktxtMonthMax.Text != this.sMonthMaxValue)
                return ktxtMonthMax.Text;
            return ucMonth.GetChoiceMaxData();
        }

        /// <summary>
        /// Raised by ucMonth. Unlike the area handler, it applies no widening when minimum and
        /// maximum are equal.
        /// </summary>
        private void ucMonth_OnSelectValueChange(string _sMinValue, string _sMaxValue)
        {
            this.sMonthMinValue = _sMinValue;
            this.sMonthMaxValue = _sMaxValue;

            if (_sMinValue == "0")
            {
                ktxtMonthMin.Text = "최소";
            }
            else
            {
                ktxtMonthMin.Text = _sMinValue;
            }

            if (_sMaxValue == ucMonth.MaxValueData())
            {
                ktxtMonthMax.Text = "최대";
            }
            else
            {
                ktxtMonthMax.Text = _sMaxValue;
            }
        }

        #region 매매옵션 세팅
        /// <summary>
        /// 아파트 부분 옵션 세팅
        /// </summary>
        public void APTOptionSetting()
        {
            // Item 0 carries the union of the kind codes below, so checking only "전체" sends every
            // kind. chk_ItemCheck depends on "전체" being at index 0.
            this.chkList.Items.Add(new ComboData { Key = "APT:ABYG:JGC:OPST:OBYG:JGB:", Text = "전체" });
            this.chkList.Items.Add(new ComboData { Key = "APT:", Text = "아파트" });
            this.chkList.Items.Add(new ComboData { Key = "ABYG:", Text = "아파트분양권" });
            this.chkList.Items.Add(new ComboData { Key = "JGC:", Text = "재건축" });
            this.chkList.Items.Add(new ComboData { Key = "OPST:", Text = "오피스텔" });
            this.chkList.Items.Add(new ComboData { Key = "OBYG:", Text = "오피스텔분양권" });
            this.chkList.Items.Add(new ComboData { Key = "JGB:", Text = "재개발" });
            // SetItemChecked raises ItemCheck while chk_ItemCheck is attached. That handler then
            // unchecks items 1 onward, which are already unchecked at this point.
            this.chkList.SetItemChecked(0, true);

            // The deal-type list follows the same index-0 rule through its own designer-wired
            // chk_ItemCheck.
            this.chkSaleType.Items.Add(new ComboData { Key = ":", Text = "전체" });
            this.chkSaleType.Items.Add(new ComboData { Key = "A1:", Text = "매매" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B1:", Text = "전세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B2:", Text = "월세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B3:", Text = "단기임대" });
            this.chkSaleType.Items.Add(new ComboData { Key = "P1:", Text = "분양" });
            this.chkSaleType.SetItemChecked(0, true);

            // Features have no "전체" item and no handler, so any number of them may be checked,
            // including none.
            this.chkSaleOption.Items.Add(new ComboData { Key = ":ALLREPAIR", Text = "올수리" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":DUPLEX", Text = "복층" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":FASTSELL", Text = "급매" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":RENTHUG", Text = "세안고" });

            // The apartment layout has no maintenance fee row. btnInit_Click checks
            // ucManage.Visible, so that hidden control is not reset.
            rdRoomOption.RoomOptionSetting(RangeDataType.RoomType);
            lblManage.Visible = false;
            ucManage.Visible = false;
            ktxtManageMin.Visible = false;
            ktxtManageMax.Visible = false;
            label3.Visible = false;
        }

        /// <summary>
        /// 빌라 부분 옵션 세팅
        /// </summary>
        public void VLOptionSetting()
        {
            // Follows the same structure as the apartment layout with villa and house codes. The
            // maintenance fee row stays visible here, so btnInit_Click resets it.
            this.chkList.Items.Add(new ComboData { Key = "VL:DDDGG:JWJT:SGJT:HOJT:", Text = "전체" });
            this.chkList.Items.Add(new ComboData { Key = "VL:", Text = "빌라/연립" });
            this.chkList.Items.Add(new ComboData { Key = "DDDGG:", Text = "단독/다가구" });
            this.chkList.Items.Add(new ComboData { Key = "JWJT:", Text = "전원주택" });
            this.chkList.Items.Add(new ComboData { Key = "SGJT:", Text = "상가주택" });
            this.chkList.Items.Add(new ComboData { Key = "HOJT:", Text = "한옥주택" });
            this.chkList.SetItemChecked(0, true);

            this.chkSaleType.Items.Add(new ComboData { Key = ":", Text = "전체" });
            this.chkSaleType.Items.Add(new ComboData { Key = "A1:", Text = "매매" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B1:", Text = "전세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B2:", Text = "월세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B3:", Text = "단기임대" });
            this.chkSaleType.Items.Add(new ComboData { Key = "P1:", Text = "분양" });
            this.chkSaleType.SetItemChecked(0, true);

            this.chkSaleOption.Items.Add(new ComboData { Key = ":ALLREPAIR", Text = "올수리" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":PARKINGYN", Text = "주차가능" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":YARD", Text = "마당" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":FASTSELL", Text = "급매" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":RENTHUG", Text = "세안고" });

            rdRoomOption.RoomOptionSetting(RangeDataType.RoomType);
        }

        /// <summary>
        /// 원투룸 부분 옵션 세팅
        /// </summary>
        public void RoomOptionSetting()
        {
            // The designer wires chk_ItemCheck to chkList. It is swapped out here so that 원투룸
            // allows more than one room kind with no "전체" item. The room handler is attached only
            // after the two default checks are set, so those checks do not trigger it.
            this.chkList.ItemCheck -= new ItemCheckEventHandler(chk_ItemCheck);
            // The Keys of items 0 and 1 match strings in SearchSaleETCRoomOption. Item 2 is read
            // by index in SearchSaleRoomOption and SearchSaleETCRoomOption, so the order of these
            // three items matters.
            this.chkList.Items.Add(new ComboData { Key = ":::::::SMALLSPCRENT:ONEROOM:", Text = "원룸" });
            this.chkList.Items.Add(new ComboData { Key = ":::::::SMALLSPCRENT:TWOROOM:", Text = "투룸" });
            this.chkList.Items.Add(new ComboData { Key = "OPST:", Text = "오피스텔만 보기" });
            this.chkList.SetItemChecked(0, true);
            this.chkList.SetItemChecked(1, true);
            this.chkList.ItemCheck += new ItemCheckEventHandler(chk_ItemCheckRoom);

            // chkSaleType keeps chk_ItemCheck, so its "전체" rules do not change. This layout has no
            // "매매" or "분양" item.
            this.chkSaleType.Items.Add(new ComboData { Key = ":", Text = "전체" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B1:", Text = "전세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B2:", Text = "월세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B3:", Text = "단기임대" });
            this.chkSaleType.SetItemChecked(0, true);

            this.chkSaleOption.Items.Add(new ComboData { Key = ":FULLOP", Text = "풀옵션" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":ROOFTOP", Text = "옥탑" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":DUPLEX", Text = "복층" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":KITCHSEPA", Text = "분리형" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":MAINROAD", Text = "큰길가" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":PARKINGYN", Text = "주차가능" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":COMPLETION2UNDER", Text = "신축" });

            // The room kind uses the Floor option set; the other layouts use RoomType or Loan.
            rdRoomOption.RoomOptionSetting(RangeDataType.Floor);
        }

        /// <summary>
        /// 상업용 부분 옵션 세팅
        /// </summary>
        public void LandOfficeOptionSetting()
        {
            // As in the other layouts, item 0's key is the union of the item keys that follow it.
            this.chkList.Items.Add(new ComboData { Key = "SG:SMS:GJCG:APTHGJ:GM:TJ:", Text = "전체" });
            this.chkList.Items.Add(new ComboData { Key = "SG:", Text = "상가" });
            this.chkList.Items.Add(new ComboData { Key = "SMS:", Text = "사무실" });
            this.chkList.Items.Add(new ComboData { Key = "GJCG:", Text = "공장/창고" });
            this.chkList.Items.Add(new ComboData { Key = "APTHGJ:", Text = "지식산업센터" });
            this.chkList.Items.Add(new ComboData { Key = "GM:", Text = "건물" });
            this.chkList.Items.Add(new ComboData { Key = "TJ:", Text = "토지" });
            this.chkList.SetItemChecked(0, true);

            this.chkSaleType.Items.Add(new ComboData { Key = ":", Text = "전체" });
            this.chkSaleType.Items.Add(new ComboData { Key = "A1:", Text = "매매" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B1:", Text = "전세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B2:", Text = "월세" });
            this.chkSaleType.Items.Add(new ComboData { Key = "B3:", Text = "단기임대" });
            this.chkSaleType.SetItemChecked(0, true);

            this.chkSaleOption.Items.Add(new ComboData { Key = ":PARKINGYN", Text = "주차가능" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":FASTSELL", Text = "급매" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":MAINROAD", Text = "큰길가" });
            this.chkSaleOption.Items.Add(new ComboData { Key = ":STATION", Text = "역세권" });

            // The Loan option set gives this layout a different sub-option segment from the
            // RoomType layouts.
            rdRoomOption.RoomOptionSetting(RangeDataType.Loan);
        }

        #endregion

        /// <summary>
        /// Checking index 0 fires the attached ItemCheck handler. In the non-room layouts, that
        /// handler clears the other items.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            if (enumSaleType == EnumSaleType.SaleRoom)
            {
                // chk_ItemCheckRoom is attached in this layout. Items 0 and 1 are checked before
                // item 2 is cleared, so the count stays above one and the last-item guard does not
                // block the reset.
                this.chkList.SetItemChecked(0, true);
                this.chkList.SetItemChecked(1, true);
                // In 원투룸 the defaults are one room and two rooms checked, with officetel-only
                // unchecked.
                this.chkList.SetItemChecked(2, false);
            }
            else
            {
                // chk_ItemCheck handles this call and unchecks the other kinds.
                this.chkList.SetItemChecked(0, true);
            }


            // This also goes through chk_ItemCheck, which clears the other deal types.
            this.chkSaleType.SetItemChecked(0, true);
            // The feature list has no ItemCheck handler, so each item is cleared directly.
            for (int i = 0; i < chkSaleOption.Items.Count; i++)
            {
                this.chkSaleOption.SetItemChecked(i, false);
            }

            // Resets the segment that SearchSaleETCOption and GetSubOptionData read from
            // rdRoomOption.
            this.rdRoomOption.ControlInit();

            ucSalePrice.LblInit_Click(null, null);
            ucArea.LblInit_Click(null, null);
            ucMonth.LblInit_Click(null, null);

            if (ucManage.Visible)
            {
                ucManage.LblInit_Click(null, null);
            }
        }
        /// <summary>
        /// The control is expected to be hosted directly in a Popup.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            (this.Parent as Popup).Close();
        }

        /// <summary>
        /// Keeps "전체" (index 0) exclusive and stops the list from being left empty. ItemCheck fires
        /// before the state changes, so CheckedItems still holds the old checks here.
        /// </summary>
        private void chk_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // This handler is shared by chkList (outside 원투룸) and chkSaleType, so it works on the
            // sender, not on a fixed list.
            CheckedListBox chk = sender as CheckedListBox;

            // The handler detaches itself so that its own SetItemChecked calls do not re-enter it.
            // It re-attaches at the end.
            chk.ItemCheck -= new ItemCheckEventHandler(chk_ItemCheck);

            // CheckedItems still shows the old state. A count of 1 while a non-zero item is being
            // unchecked therefore means that item is the last one, and "전체" is checked in its
            // place. Example: only "전세" is checked and the user clears it, so "전체" becomes
            // checked.
            if (chk.CheckedItems.Count == 1 && e.Index != 0 && e.NewValue == CheckState.Unchecked)
            {
                chk.SetItemChecked(0, true);
            }

            // Checking "전체" unchecks every other item.
            if (e.Index == 0 && e.NewValue == CheckState.Checked)
            {
                for (int i = 1; i < chk.Items.Count; i++)
                {
                    chk.SetItemChecked(i, false);
                }
            }

            // "전체" cannot be unchecked directly. It is cleared only when another item is checked.
            if (e.Index == 0 && e.NewValue == CheckState.Unchecked)
            {
                e.NewValue = CheckState.Checked;
            }
            else if (e.Index != 0 && e.NewValue == CheckState.Checked)
            {
                // Example: with "전체" checked, clicking "매매" clears "전체" here, and "매매" becomes
                // checked when the event returns.
                chk.SetItemChecked(0, false);
            }


            chk.ItemCheck += new ItemCheckEventHandler(chk_ItemCheck);
        }

        /// <summary>
        /// Stops the user from unchecking the last checked room kind. Because CheckOnClick is on,
        /// the clicked item is the selected index. A count of 1 means the last checked item is
        /// about to be cleared.
        /// </summary>
        private void chk_ItemCheckRoom(object sender, ItemCheckEventArgs e)
        {
            // The handler detaches itself while it runs, for the same re-entry reason as
            // chk_ItemCheck.
            CheckedListBox chk = sender as CheckedListBox;
            chk.ItemCheck -= new ItemCheckEventHandler(chk_ItemCheckRoom);

            // Example: only "투룸" is checked and the user clicks it. The count is 1, the new state
            // is Unchecked and the index is the selected one, so the uncheck is cancelled. Code
            // calls for an item that is not selected pass through.
            if (chk.CheckedItems.Count == 1 && e.NewValue == CheckState.Unchecked && e.Index == chk.SelectedIndex)
            {
                e.NewValue = CheckState.Checked;

                chk.SetItemChecked(e.Index, true);
            }

            chk.ItemCheck += new ItemCheckEventHandler(chk_ItemCheckRoom);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless container-owned components are added. The child
            // controls are disposed through base.Dispose as members of the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.label4 = new System.Windows.Forms.Label();
            this.ktxtMonthMax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ktxtMonthMin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ktxtManageMax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ktxtManageMin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ktxtAreaMax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ktxtAreaMin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ktxtSalePriceMax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ktxtSalePriceMin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ucManage = new App.GaltaFen.RangeBoxList();
            this.ucMonth = new App.GaltaFen.RangeBoxList();
            this.ucArea = new App.GaltaFen.RangeBoxList();
            this.ucSalePrice = new App.GaltaFen.RangeBoxList();
            this.lblManage = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.rdRoomOption = new App.GaltaFen.RadioBoxList();
            this.chkSaleOption = new System.Windows.Forms.CheckedListBox();
            this.chkSaleType = new System.Windows.Forms.CheckedListBox();
            this.chkList = new System.Windows.Forms.CheckedListBox();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnInit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.label4);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtMonthMax);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtMonthMin);
            this.kryptonGroup1.Panel.Controls.Add(this.label3);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtManageMax);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtManageMin);
            this.kryptonGroup1.Panel.Controls.Add(this.label2);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtAreaMax);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtAreaMin);
            this.kryptonGroup1.Panel.Controls.Add(this.label1);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtSalePriceMax);
            this.kryptonGroup1.Panel.Controls.Add(this.ktxtSalePriceMin);
            this.kryptonGroup1.Panel.Controls.Add(this.ucManage);
            this.kryptonGroup1.Panel.Controls.Add(this.ucMonth);
            this.kryptonGroup1.Panel.Controls.Add(this.ucArea);
            this.kryptonGroup1.Panel.Controls.Add(this.ucSalePrice);
            this.kryptonGroup1.Panel.Controls.Add(this.lblManage);
            this.kryptonGroup1.Panel.Controls.Add(this.lblArea);
            this.kryptonGroup1.Panel.Controls.Add(this.lblMonth);
            this.kryptonGroup1.Panel.Controls.Add(this.lblPrice);
            this.kryptonGroup1.Panel.Controls.Add(this.rdRoomOption);
            this.kryptonGroup1.Panel.Controls.Add(this.chkSaleOption);
            this.kryptonGroup1.Panel.Controls.Add(this.chkSaleType);
            this.kryptonGroup1.Panel.Controls.Add(this.chkList);
            this.kryptonGroup1.Panel.Controls.Add(this.btnClose);
            this.kryptonGroup1.Panel.Controls.Add(this.btnInit);
            this.kryptonGroup1.Size = new System.Drawing.Size(900, 470);
            this.kryptonGroup1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.kryptonGroup1.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.kryptonGroup1.StateCommon.Border.Rounding = 5;
            this.kryptonGroup1.StateCommon.Border.Width = 1;
            this.kryptonGroup1.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(791, 352);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 21);
            this.label4.TabIndex = 92;
            this.label4.Text = "~";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ktxtMonthMax
            // 
            this.ktxtMonthMax.Location = new System.Drawing.Point(815, 348);
            this.ktxtMonthMax.Name = "ktxtMonthMax";
            this.ktxtMonthMax.Size = new System.Drawing.Size(75, 27);
            this.ktxtMonthMax.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtMonthMax.TabIndex = 91;
            this.ktxtMonthMax.Text = "최대";
            this.ktxtMonthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ktxtMonthMin
            // 
            this.ktxtMonthMin.Location = new System.Drawing.Point(711, 348);
            this.ktxtMonthMin.Name = "ktxtMonthMin";
            this.ktxtMonthMin.Size = new System.Drawing.Size(75, 27);
            this.ktxtMonthMin.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtMonthMin.TabIndex = 90;
            this.ktxtMonthMin.Text = "최소";
            this.ktxtMonthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(347, 385);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 21);
            this.label3.TabIndex = 89;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ktxtManageMax
            // 
            this.ktxtManageMax.Location = new System.Drawing.Point(371, 381);
            this.ktxtManageMax.Name = "ktxtManageMax";
            this.ktxtManageMax.Size = new System.Drawing.Size(75, 27);
            this.ktxtManageMax.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtManageMax.TabIndex = 88;
            this.ktxtManageMax.Text = "최대";
            this.ktxtManageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ktxtManageMin
            // 
            this.ktxtManageMin.Location = new System.Drawing.Point(267, 381);
            this.ktxtManageMin.Name = "ktxtManageMin";
            this.ktxtManageMin.Size = new System.Drawing.Size(75, 27);
            this.ktxtManageMin.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtManageMin.TabIndex = 87;
            this.ktxtManageMin.Text = "최소";
            this.ktxtManageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(791, 242);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 21);
            this.label2.TabIndex = 86;
            this.label2.Text = "~";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ktxtAreaMax
            // 
            this.ktxtAreaMax.Location = new System.Drawing.Point(815, 238);
            this.ktxtAreaMax.Name = "ktxtAreaMax";
            this.ktxtAreaMax.Size = new System.Drawing.Size(75, 27);
            this.ktxtAreaMax.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtAreaMax.TabIndex = 85;
            this.ktxtAreaMax.Text = "최대";
            this.ktxtAreaMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ktxtAreaMin
            // 
            this.ktxtAreaMin.Location = new System.Drawing.Point(711, 238);
            this.ktxtAreaMin.Name = "ktxtAreaMin";
            this.ktxtAreaMin.Size = new System.Drawing.Size(75, 27);
            this.ktxtAreaMin.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtAreaMin.TabIndex = 84;
            this.ktxtAreaMin.Text = "최소";
            this.ktxtAreaMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(347, 242);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 21);
            this.label1.TabIndex = 83;
            this.label1.Text = "~";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ktxtSalePriceMax
            // 
            this.ktxtSalePriceMax.Location = new System.Drawing.Point(371, 238);
            this.ktxtSalePriceMax.Name = "ktxtSalePriceMax";
            this.ktxtSalePriceMax.Size = new System.Drawing.Size(75, 27);
            this.ktxtSalePriceMax.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtSalePriceMax.TabIndex = 82;
            this.ktxtSalePriceMax.Text = "최대";
            this.ktxtSalePriceMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ktxtSalePriceMin
            // 
            this.ktxtSalePriceMin.Location = new System.Drawing.Point(267, 238);
            this.ktxtSalePriceMin.Name = "ktxtSalePriceMin";
            this.ktxtSalePriceMin.Size = new System.Drawing.Size(75, 27);
            this.ktxtSalePriceMin.StateCommon.Content.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ktxtSalePriceMin.TabIndex = 81;
            this.ktxtSalePriceMin.Text = "최소";
            this.ktxtSalePriceMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucManage
            // 
            this.ucManage.BackColor = System.Drawing.Color.White;
            this.ucManage.ColCount = 10;
            this.ucManage.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucManage.Location = new System.Drawing.Point(8, 413);
            this.ucManage.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ucManage.Name = "ucManage";
            this.ucManage.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ucManage.rangeDataType = App.RalriTec.RangeDataType.ManagePrice;
            this.ucManage.RowCount = 1;
            this.ucManage.Size = new System.Drawing.Size(440, 46);
            this.ucManage.sMaxValue = "900000000";
            this.ucManage.sMinValue = "0";
            this.ucManage.TabIndex = 80;
            this.ucManage.OnSelectValueChange += new App.GaltaFen.SelectValueChnage(this.ucManage_OnSelectValueChange);
            // 
            // ucMonth
            // 
            this.ucMonth.BackColor = System.Drawing.Color.White;
            this.ucMonth.ColCount = 10;
            this.ucMonth.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucMonth.Location = new System.Drawing.Point(453, 380);
            this.ucMonth.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ucMonth.Name = "ucMonth";
            this.ucMonth.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ucMonth.rangeDataType = App.RalriTec.RangeDataType.MonthPrice;
            this.ucMonth.RowCount = 2;
            this.ucMonth.Size = new System.Drawing.Size(438, 79);
            this.ucMonth.sMaxValue = "900000000";
            this.ucMonth.sMinValue = "0";
            this.ucMonth.TabIndex = 79;
            this.ucMonth.OnSelectValueChange += new App.GaltaFen.SelectValueChnage(this.ucMonth_OnSelectValueChange);
            // 
            // ucArea
            // 
            this.ucArea.BackColor = System.Drawing.Color.White;
            this.ucArea.ColCount = 10;
            this.ucArea.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucArea.Location = new System.Drawing.Point(453, 270);
            this.ucArea.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ucArea.Name = "ucArea";
            this.ucArea.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ucArea.rangeDataType = App.RalriTec.RangeDataType.AreaNum;
            this.ucArea.RowCount = 2;
            this.ucArea.Size = new System.Drawing.Size(438, 79);
            this.ucArea.sMaxValue = "900000000";
            this.ucArea.sMinValue = "0";
            this.ucArea.TabIndex = 78;
            this.ucArea.OnSelectValueChange += new App.GaltaFen.SelectValueChnage(this.ucArea_OnSelectValueChange);
            // 
            // ucSalePrice
            // 
            this.ucSalePrice.BackColor = System.Drawing.Color.White;
            this.ucSalePrice.ColCount = 10;
            this.ucSalePrice.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucSalePrice.Location = new System.Drawing.Point(8, 270);
            this.ucSalePrice.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ucSalePrice.Name = "ucSalePrice";
            this.ucSalePrice.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ucSalePrice.rangeDataType = App.RalriTec.RangeDataType.SalePrice;
            this.ucSalePrice.RowCount = 3;
            this.ucSalePrice.Size = new System.Drawing.Size(440, 111);
            this.ucSalePrice.sMaxValue = "900000000";
            this.ucSalePrice.sMinValue = "0";
            this.ucSalePrice.TabIndex = 77;
            this.ucSalePrice.OnSelectValueChange += new App.GaltaFen.SelectValueChnage(this.ucSalePrice_OnSelectValueChange);
            // 
            // lblManage
            // 
            this.lblManage.AutoSize = true;
            this.lblManage.BackColor = System.Drawing.Color.White;
            this.lblManage.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblManage.Location = new System.Drawing.Point(8, 385);
            this.lblManage.Margin = new System.Windows.Forms.Padding(0);
            this.lblManage.Name = "lblManage";
            this.lblManage.Size = new System.Drawing.Size(58, 21);
            this.lblManage.TabIndex = 76;
            this.lblManage.Text = "관리비";
            this.lblManage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.White;
            this.lblArea.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblArea.Location = new System.Drawing.Point(456, 242);
            this.lblArea.Margin = new System.Windows.Forms.Padding(0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(42, 21);
            this.lblArea.TabIndex = 75;
            this.lblArea.Text = "면적";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.BackColor = System.Drawing.Color.White;
            this.lblMonth.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMonth.Location = new System.Drawing.Point(456, 353);
            this.lblMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(42, 21);
            this.lblMonth.TabIndex = 74;
            this.lblMonth.Text = "월세";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.White;
            this.lblPrice.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPrice.Location = new System.Drawing.Point(8, 242);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(220, 21);
            this.lblPrice.TabIndex = 73;
            this.lblPrice.Text = "매매가/전세가/보증금/분양가";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdRoomOption
            // 
            this.rdRoomOption.Location = new System.Drawing.Point(690, 43);
            this.rdRoomOption.Margin = new System.Windows.Forms.Padding(0);
            this.rdRoomOption.Name = "rdRoomOption";
            this.rdRoomOption.rangeDataType = App.RalriTec.RangeDataType.RoomType;
            this.rdRoomOption.Size = new System.Drawing.Size(200, 180);
            this.rdRoomOption.TabIndex = 72;
            this.rdRoomOption.TitleBottom = "------ 욕실수 ------";
            this.rdRoomOption.TitleTop = "------ 방    수 -----";
            // 
            // chkSaleOption
            // 
            this.chkSaleOption.CheckOnClick = true;
            this.chkSaleOption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSaleOption.FormattingEnabled = true;
            this.chkSaleOption.Location = new System.Drawing.Point(465, 43);
            this.chkSaleOption.Margin = new System.Windows.Forms.Padding(0);
            this.chkSaleOption.Name = "chkSaleOption";
            this.chkSaleOption.Size = new System.Drawing.Size(200, 180);
            this.chkSaleOption.TabIndex = 71;
            // 
            // chkSaleType
            // 
            this.chkSaleType.CheckOnClick = true;
            this.chkSaleType.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSaleType.FormattingEnabled = true;
            this.chkSaleType.Location = new System.Drawing.Point(238, 43);
            this.chkSaleType.Margin = new System.Windows.Forms.Padding(0);
            this.chkSaleType.Name = "chkSaleType";
            this.chkSaleType.Size = new System.Drawing.Size(200, 180);
            this.chkSaleType.TabIndex = 70;
            this.chkSaleType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chk_ItemCheck);
            // 
            // chkList
            // 
            this.chkList.BackColor = System.Drawing.SystemColors.Window;
            this.chkList.CheckOnClick = true;
            this.chkList.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkList.FormattingEnabled = true;
            this.chkList.Location = new System.Drawing.Point(8, 43);
            this.chkList.Margin = new System.Windows.Forms.Padding(0);
            this.chkList.Name = "chkList";
            this.chkList.Size = new System.Drawing.Size(200, 180);
            this.chkList.TabIndex = 69;
            this.chkList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chk_ItemCheck);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btnClose.Location = new System.Drawing.Point(840, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.btnClose.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.btnClose.OverrideDefault.Back.ColorAngle = 45F;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(142)))), ((int)(((byte)(254)))));
            this.btnClose.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(142)))), ((int)(((byte)(254)))));
            this.btnClose.OverrideDefault.Border.ColorAngle = 45F;
            this.btnClose.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnClose.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnClose.OverrideDefault.Border.Rounding = 18;
            this.btnClose.OverrideDefault.Border.Width = 1;
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(50, 30);
            this.btnClose.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.btnClose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.btnClose.StateCommon.Back.ColorAngle = 45F;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StateCommon.Border.ColorAngle = 45F;
            this.btnClose.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnClose.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnClose.StateCommon.Border.Rounding = 5;
            this.btnClose.StateCommon.Border.Width = 1;
            this.btnClose.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.StatePressed.Back.ColorAngle = 130F;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StatePressed.Border.ColorAngle = 130F;
            this.btnClose.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnClose.StatePressed.Border.Rounding = 5;
            this.btnClose.StatePressed.Border.Width = 1;
            this.btnClose.StateTracking.Back.ColorAngle = 45F;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(95)))), ((int)(((byte)(149)))));
            this.btnClose.StateTracking.Border.ColorAngle = 45F;
            this.btnClose.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnClose.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnClose.StateTracking.Border.Rounding = 5;
            this.btnClose.StateTracking.Border.Width = 1;
            this.btnClose.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
            this.btnClose.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(142)))), ((int)(((byte)(254)))));
            this.btnClose.TabIndex = 68;
            this.btnClose.Values.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(718, 7);
            this.btnInit.Margin = new System.Windows.Forms.Padding(0);
            this.btnInit.Name = "btnInit";
            this.btnInit.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(174)))), ((int)(((byte)(244)))));
            this.btnInit.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(142)))), ((int)(((byte)(254)))));
            this.btnInit.OverrideDefault.Back.ColorAngle = 45F;
            this.btnInit.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(174)))), ((int)(((byte)(244)))));
            this.btnInit.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(142)))), ((int)(((byte)(254)))));
            this.btnInit.OverrideDefault.Border.ColorAngle = 45F;
            this.btnInit.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnInit.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnInit.OverrideDefault.Border.Rounding = 18;
            this.btnInit.OverrideDefault.Border.Width = 1;
            this.btnInit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnInit.Size = new System.Drawing.Size(120, 30);
            this.btnInit.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.btnInit.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.btnInit.StateCommon.Back.ColorAngle = 45F;
            this.btnInit.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(208)))));
            this.btnInit.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(208)))));
            this.btnInit.StateCommon.Border.ColorAngle = 45F;
            this.btnInit.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnInit.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnInit.StateCommon.Border.Rounding = 5;
            this.btnInit.StateCommon.Border.Width = 1;
            this.btnInit.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.btnInit.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.btnInit.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.btnInit.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.btnInit.StatePressed.Back.ColorAngle = 130F;
            this.btnInit.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnInit.StatePressed.Border.Rounding = 5;
            this.btnInit.StatePressed.Border.Width = 1;
            this.btnInit.StatePressed.Content.Padding = new System.Windows.Forms.Padding(0);
            this.btnInit.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.btnInit.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btnInit.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.AntiAlias;
            this.btnInit.StateTracking.Border.Rounding = 5;
            this.btnInit.StateTracking.Border.Width = 1;
            this.btnInit.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
            this.btnInit.TabIndex = 67;
            this.btnInit.Values.Image = global::App.GaltaFen.Properties.Resources.btninit;
            this.btnInit.Values.Text = "전체 초기화";
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // PopupOptionViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.kryptonGroup1);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PopupOptionViewer";
            this.Size = new System.Drawing.Size(900, 470);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
    }
}
