using App.RalriTec;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace App.GaltaFen
{
    /// <summary>
    /// A new range was picked: the values are steps of the list, or its sMinValue and sMaxValue.
    /// </summary>
    public delegate void SelectValueChnage(string _sMinValue, string _sMaxValue);

    /// <summary>
    /// Range picker: a ColCount x RowCount grid of value steps chosen by rangeDataType, from sMinValue
    /// ("최소") to sMaxValue ("최대"). The first click picks the minimum (up to the top), the second the
    /// maximum; each pick raises OnSelectValueChange. Money steps are in 만원, area steps in 평.
    /// </summary>
    public class RangeBoxList : UserControl
    {
        #region :: Field ::
        private static readonly Dictionary<RangeDataType, int[]> steps = new Dictionary<RangeDataType, int[]>
        {
            { RangeDataType.SalePrice, new[] { 1000, 2000, 3000, 5000, 7000, 10000, 12000, 15000, 20000, 25000, 30000, 35000, 40000, 45000, 50000, 60000, 70000, 80000, 90000, 100000, 120000, 150000, 200000, 250000, 300000, 400000, 500000, 700000 } },
            { RangeDataType.MonthPrice, new[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 120, 150, 200, 250, 300, 400, 500, 1000 } },
            { RangeDataType.ManagePrice, new[] { 5, 10, 15, 20, 25, 30, 40, 50 } },
            { RangeDataType.AreaNum, new[] { 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 60, 70, 80, 90, 100, 120, 150, 200 } },
        };
        private readonly List<Label> lblSteps = new List<Label>();
        private string sChoiceMin;
        private string sChoiceMax;
        private bool bMinPicked;
        #endregion

        #region :: Properties ::
        public int ColCount { get; set; } = 10;
        public int RowCount { get; set; } = 1;
        public RangeDataType rangeDataType { get; set; } = RangeDataType.UnBinding;
        public string sMinValue { get; set; } = "0";
        public string sMaxValue { get; set; } = "900000000";
        public event SelectValueChnage OnSelectValueChange;
        #endregion

        #region :: Constructors ::
        public RangeBoxList()
        {
            this.InitializeComponent();
        }
        #endregion

        #region :: Events Area ::
        /// <summary>
        /// The steps are laid out once the designer has set the grid size and the data type.
        /// </summary>
        private void RangeBoxList_Load(object sender, EventArgs e)
        {
            List<string> values = new List<string> { sMinValue };
            int[] middle = steps.ContainsKey(rangeDataType) ? steps[rangeDataType] : new int[0];
            for (int i = 0; i < middle.Length && i < ColCount * RowCount - 2; i++)
            {
                values.Add(middle[i].ToString());
            }
            values.Add(sMaxValue);

            int width = (this.Width - this.Padding.Horizontal) / ColCount;
            int height = (this.Height - lblInit.Height) / RowCount;
            for (int i = 0; i < values.Count; i++)
            {
                Label lblStep = new Label();
                lblStep.BorderStyle = BorderStyle.FixedSingle;
                lblStep.Cursor = Cursors.Hand;
                lblStep.Margin = new Padding(0);
                lblStep.Bounds = new Rectangle(i % ColCount * width, i / ColCount * height, width, height);
                lblStep.Tag = values[i];
                lblStep.Text = StepName(values[i]);
                lblStep.TextAlign = ContentAlignment.MiddleCenter;
                lblStep.Click += new EventHandler(this.LblStep_Click);
                lblSteps.Add(lblStep);
                this.Controls.Add(lblStep);
            }
            this.ChoiceDisplay();
        }

        private void LblStep_Click(object sender, EventArgs e)
        {
            string sValue = (sender as Label).Tag as string;
            if (bMinPicked && long.Parse(sValue) < long.Parse(sChoiceMin))
            {
                sChoiceMax = sChoiceMin;
                sChoiceMin = sValue;
            }
            else if (bMinPicked)
            {
                sChoiceMax = sValue;
            }
            else
            {
                sChoiceMin = sValue;
                sChoiceMax = sMaxValue;
            }
            bMinPicked = !bMinPicked;
            this.ChoiceDisplay();
            OnSelectValueChange?.Invoke(sChoiceMin, sChoiceMax);
        }

        /// <summary>
        /// Back to the whole range.
        /// </summary>
        public void LblInit_Click(object sender, EventArgs e)
        {
            sChoiceMin = null;
            sChoiceMax = null;
            bMinPicked = false;
            this.ChoiceDisplay();
            OnSelectValueChange?.Invoke(sMinValue, sMaxValue);
        }
        #endregion

        #region :: Methods Area ::
        public string GetChoiceMinData()
        {
            return sChoiceMin ?? sMinValue;
        }

        public string GetChoiceMaxData()
        {
            return sChoiceMax ?? sMaxValue;
        }

        /// <summary>
        /// Area steps in ㎡ (the ends stay as they are); other kinds as GetChoiceMinData.
        /// </summary>
        public string GetChoiceMinData2()
        {
            return this.SquareMeter(this.GetChoiceMinData());
        }

        public string GetChoiceMaxData2()
        {
            return this.SquareMeter(this.GetChoiceMaxData());
        }

        public string MaxValueData()
        {
            return sMaxValue;
        }

        private string SquareMeter(string sValue)
        {
            if (rangeDataType != RangeDataType.AreaNum || sValue == sMinValue || sValue == sMaxValue)
                return sValue;
            return Math.Round(double.Parse(sValue) * 3.3058, 0).ToString();
        }

        /// <summary>
        /// 10000 → "1억", 12000 → "1억2천", 500 → "500만"; area 30 → "30평".
        /// </summary>
        private string StepName(string sValue)
        {
            if (sValue == sMinValue) return "최소";
            if (sValue == sMaxValue) return "최대";
            int iValue = int.Parse(sValue);
            if (rangeDataType == RangeDataType.AreaNum) return iValue + "평";
            return (iValue >= 10000 ? iValue / 10000 + "억" : "") + (iValue % 10000 >= 1000 ? iValue % 10000 / 1000 + "천" : "") + (iValue % 1000 > 0 ? iValue % 1000 + "만" : "");
        }

        /// <summary>
        /// The steps inside the chosen range are shaded; the whole range shades none.
        /// </summary>
        private void ChoiceDisplay()
        {
            foreach (Label lblStep in lblSteps)
            {
                long lValue = long.Parse(lblStep.Tag as string);
                bool bIn = sChoiceMin != null && lValue >= long.Parse(sChoiceMin) && lValue <= long.Parse(sChoiceMax);
                lblStep.BackColor = bIn ? Color.FromArgb(219, 232, 246) : Color.White;
            }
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
            this.lblInit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInit
            // 
            this.lblInit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInit.Font = new System.Drawing.Font("맑은 고딕", 8F);
            this.lblInit.Location = new System.Drawing.Point(0, 32);
            this.lblInit.Margin = new System.Windows.Forms.Padding(0);
            this.lblInit.Name = "lblInit";
            this.lblInit.Size = new System.Drawing.Size(440, 14);
            this.lblInit.TabIndex = 0;
            this.lblInit.Text = "초기화";
            this.lblInit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInit.Click += new System.EventHandler(this.LblInit_Click);
            // 
            // RangeBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblInit);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RangeBoxList";
            this.Size = new System.Drawing.Size(440, 46);
            this.Load += new System.EventHandler(this.RangeBoxList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblInit;
        #endregion
    }
}
