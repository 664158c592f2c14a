/*
 * Shows two radio-button groups built from a list of SearchOptionData entries, and joins the
 * checked entries' values into one option string. RoomOptionSetting fills sotData with either the
 * room/bath layout or the floor/loan layout. It then creates one radio button per entry, tags it
 * with that entry, and places it in the top or bottom FlowLayoutPanel according to SelectCheck.
 * Each panel is its own container, so WinForms keeps one checked button per group independently.
 * GetSubOptionData and GetSubOptionData2 read the checked buttons back through their Tag; each
 * panel's label sits at index 0 of its Controls.
 */
using App.RalriTec;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.GaltaFen
{
    public class RadioBoxList : UserControl
    {
        #region :: Field ::
        #endregion

        #region :: Properties ::
        /// <summary>
        /// These defaults match the designer label text, so the room layout leaves the labels as
        /// they are.
        /// </summary>
        public string TitleTop { get; set; } = "------ 방    수 -----";
        public string TitleBottom { get; set; } = "------ 욕실수 ------";
        public RangeDataType rangeDataType { get; set; } = RangeDataType.RoomType;
        /// <summary>
        /// Filled by SetRoomTypeControl or SetLandTypeControl; entries are only appended, so each
        /// RoomOptionSetting call adds to what is already there.
        /// </summary>
        private List<SearchOptionData> sotData { get; set; } = new List<SearchOptionData>();
        #endregion

        #region :: Constructors ::
        public RadioBoxList()
        {
            this.InitializeComponent();
        }
        #endregion

        #region :: Events Area ::
        private void RadioBoxList_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 구분에 따라서 화면 초기화
        /// </summary>
        /// <param name="_rangeType"></param>
        public void RoomOptionSetting(RangeDataType _rangeType)
        {
            this.rangeDataType = _rangeType;
            // Any value other than RoomType gets the floor and loan layout.
            if (this.rangeDataType == RangeDataType.RoomType)
            {
                this.SetRoomTypeControl();
            }
            else
            {
                this.SetLandTypeControl();
            }

            // SelectCheck picks the panel: true goes to flpTop, false to flpBottom. The room
            // layout gives five buttons in each panel after the label, and the land layout gives
            // four on top and three below.
            for (int i = 0; i < sotData.Count; i++)
            {
                RadioButton radioButton = new RadioButton();
                radioButton.Size = new System.Drawing.Size(92, 22);
                radioButton.Padding = new System.Windows.Forms.Padding(0);
                radioButton.Margin = new System.Windows.Forms.Padding(0);
                radioButton.TabStop = true;
                radioButton.Text = sotData[i].sName;
                // The Tag keeps the whole entry, so the readers can get sValue back from the
                // checked button.
                radioButton.Tag = sotData[i];
                radioButton.UseVisualStyleBackColor = true;
                // The entry with an empty value (전체 or 상관없음) starts checked, one per group; it
                // adds nothing to the option string.
                if (sotData[i].sValue == string.Empty)
                {
                    radioButton.Checked = true;
                }

                if (sotData[i].SelectCheck == true)
                {
                    flpTop.Controls.Add(radioButton);
                }
                else
                {
                    flpBottom.Controls.Add(radioButton);
                }                
            }
        }

        /// <summary>
        /// Rechecks the first radio button in each panel (index 1, since index 0 is the label),
        /// which is the empty-value entry; it fails if RoomOptionSetting has not added buttons yet.
        /// </summary>
        public void ControlInit()
        {
            (flpTop.Controls[1] as RadioButton).Checked = true;
            (flpBottom.Controls[1] as RadioButton).Checked = true;
        }

        #endregion

        #region :: Methods Area ::
        /// <summary>
        /// 방수에 대한 옵션 생성자
        /// </summary>
        public void SetRoomTypeControl()
        {
            // Top
            sotData.Add(new SearchOptionData() { sName = "전체", sValue = string.Empty, SelectCheck = true });
            // Every non-empty value starts with a colon, so a top value and a bottom value join
            // into a string such as :TWOROOM:ONEBATH.
            sotData.Add(new SearchOptionData() { sName = "1개", sValue = ":ONEROOM", SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "2개", sValue = ":TWOROOM", SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "3개", sValue = ":THREEROOM", SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "4개 이상", sValue = ":FOURROOM", SelectCheck = true });

            // Bottom
            sotData.Add(new SearchOptionData() { sName = "전체", sValue = string.Empty, SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "1개", sValue = ":ONEBATH", SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "2개", sValue = ":TOWBATH", SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "3개", sValue = ":THREEBATH", SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "4개 이상", sValue = ":FOURBATH", SelectCheck = false });
        }

        /// <summary>
        /// 토지에 대한 옵션 생성자
        /// </summary>
        public void SetLandTypeControl()
        {
            // Only the land layout rewrites the titles and labels; the room layout relies on the
            // defaults.
            TitleTop = "------ 층  수 ------";
            TitleBottom = "------ 융자금 ------";

            lblTop.Text = TitleTop;
            lblBottom.Text = TitleBottom;

            // Top
            sotData.Add(new SearchOptionData() { sName = "전체", sValue = string.Empty, SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "1층", sValue = ":ONEFLOOR", SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "지하층", sValue = ":UNDERFLOOR", SelectCheck = true });
            sotData.Add(new SearchOptionData() { sName = "지상층(1층제외)", sValue = ":UPPERFLOOR", SelectCheck = true });

            // Bottom
            sotData.Add(new SearchOptionData() { sName = "상관없음", sValue = string.Empty, SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "융자금 없음", sValue = ":NOLOAN", SelectCheck = false });
            sotData.Add(new SearchOptionData() { sName = "융자금30%미만", sValue = ":LOWLOAN", SelectCheck = false });
        }

        /// <summary>
        /// 방/건물옵션의 조합 문자열
        /// </summary>
        /// <returns></returns>
        public string GetSubOptionData()
        {
            // The top value is assigned and the bottom value appended, so the result is the top
            // choice followed by the bottom one.
            string subOptionData = string.Empty;
            // Starting at 1 skips the label. Example: 3개 rooms and 2개 baths give
            // :THREEROOM:TOWBATH; 지하층 with 융자금 없음 gives :UNDERFLOOR:NOLOAN; 전체 in both groups
            // gives an empty string.
            for (int i = 1; i <= flpTop.Controls.Count - 1; i++)
            {
                if (flpTop.Controls[i] is RadioButton radioButtonTop)
                {
                    if (radioButtonTop.Checked == true)
                    {
                        subOptionData = (radioButtonTop.Tag as SearchOptionData).sValue;
                    }
                }
            }

            for (int i = 1; i <= flpBottom.Controls.Count - 1; i++)
            {
                if (flpBottom.Controls[i] is RadioButton radioButtonButtom)
                {
                    if (radioButtonButtom.Checked == true)
                    {
                        subOptionData += (radioButtonButtom.Tag as SearchOptionData).sValue;
                    }
                }
            }

            return subOptionData;
        }

        /// <summary>
        /// 방/건물옵션의 조합 문자열2
        /// </summary>
        /// <returns></returns>
        public string GetSubOptionData2()
        {
            // Reads only the bottom group and returns the first checked entry's value, or an empty
            // string if none is checked.
            string subOptionData = string.Empty;
            // Starting at 0 includes the label, which fails the RadioButton test and is skipped.
            for (int i = 0; i < flpBottom.Controls.Count; i++)
            {
                if (flpBottom.Controls[i] is RadioButton radioButtonButtom)
                {
                    if (radioButtonButtom.Checked == true)
                    {
                        subOptionData = (radioButtonButtom.Tag as SearchOptionData).sValue;
                        break;
                    }
                }
            }

            return subOptionData;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnGroup = new System.Windows.Forms.Panel();
            this.flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBottom = new System.Windows.Forms.Label();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTop = new System.Windows.Forms.Label();
            this.pnGroup.SuspendLayout();
            this.flpBottom.SuspendLayout();
            this.flpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnGroup
            // 
            this.pnGroup.AutoScroll = true;
            this.pnGroup.BackColor = System.Drawing.SystemColors.Window;
            this.pnGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGroup.Controls.Add(this.flpBottom);
            this.pnGroup.Controls.Add(this.flpTop);
            this.pnGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGroup.Location = new System.Drawing.Point(0, 0);
            this.pnGroup.Margin = new System.Windows.Forms.Padding(0);
            this.pnGroup.Name = "pnGroup";
            this.pnGroup.Size = new System.Drawing.Size(200, 180);
            this.pnGroup.TabIndex = 1;
            // 
            // flpBottom
            // 
            this.flpBottom.AutoScroll = true;
            this.flpBottom.AutoSize = true;
            this.flpBottom.Controls.Add(this.lblBottom);
            this.flpBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpBottom.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpBottom.Location = new System.Drawing.Point(0, 21);
            this.flpBottom.Margin = new System.Windows.Forms.Padding(0);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flpBottom.Size = new System.Drawing.Size(198, 26);
            this.flpBottom.TabIndex = 2;
            this.flpBottom.WrapContents = false;
            // 
            // lblBottom
            // 
            this.lblBottom.AutoSize = true;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBottom.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.lblBottom.Location = new System.Drawing.Point(3, 5);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblBottom.Size = new System.Drawing.Size(133, 21);
            this.lblBottom.TabIndex = 8;
            this.lblBottom.Text = "------ 욕실수 ------";
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpTop
            // 
            this.flpTop.AutoScroll = true;
            this.flpTop.AutoSize = true;
            this.flpTop.Controls.Add(this.lblTop);
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTop.Location = new System.Drawing.Point(0, 0);
            this.flpTop.Margin = new System.Windows.Forms.Padding(0);
            this.flpTop.Name = "flpTop";
            this.flpTop.Size = new System.Drawing.Size(198, 21);
            this.flpTop.TabIndex = 1;
            this.flpTop.WrapContents = false;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Margin = new System.Windows.Forms.Padding(0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblTop.Size = new System.Drawing.Size(133, 21);
            this.lblTop.TabIndex = 8;
            this.lblTop.Text = "------ 방    수 -----";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RadioBoxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnGroup);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RadioBoxList";
            this.Size = new System.Drawing.Size(200, 180);
            this.Load += new System.EventHandler(this.RadioBoxList_Load);
            this.pnGroup.ResumeLayout(false);
            this.pnGroup.PerformLayout();
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            this.flpTop.ResumeLayout(false);
            this.flpTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnGroup;
        private System.Windows.Forms.FlowLayoutPanel flpBottom;
        private System.Windows.Forms.Label lblBottom;
        /// <summary>
        /// flpTop and flpBottom each hold their label at index 0, followed by the radio buttons
        /// that RoomOptionSetting adds.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.Label lblTop;
        #endregion

    }
}
