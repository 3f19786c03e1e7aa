/*
 * Lets the user pick a probe entry and edit which A/B angle cells are selected in a grid. All grid
 * state lives in one CSquareOperate instance that the form shares with the Ctrl_AngleTable it
 * hosts inside CtrlPan_Square. Construction clears the combo, the list and
 * CDataDefine.AngleNameList, builds the grid and fills the range boxes from CDataDefine. Load then
 * applies language text, fills the probe combo and binds the angle list. Buttons read the
 * From/To/step boxes, change selection or range through cSquareOperate and refresh the grid, while
 * the grid reports angles back through a delegate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Inspect_Model;
using ProbeAngleOperate.Model;
using ProbeAngleOperate.ControlWrite;
using CommonImageResouce;

namespace ProbeAngleOperate
{
    public class FormAngleOperate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Not created by InitializeComponent but by SetAngleTableParameter, so it is null until
        /// the constructor's SetDefaultInformation call has run; every Refresh below relies on that
        /// order.
        /// </summary>
        private Ctrl_AngleTable ctrl_AngleTable1;
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label CtrlLab_AFrom;
        public ReDrawBaseControl.CustomTextBox CtruCTB_AFrom;
        public ReDrawBaseControl.CustomTextBox CtruCTB_ATo;
        public System.Windows.Forms.Label CtrlLab_ATo;
        public ReDrawBaseControl.CustomTextBox CtruCTB_AStepDistance;
        public System.Windows.Forms.Label CtrlLab_AStepDistance;
        public ReDrawBaseControl.CustomTextBox CtruCTB_BStepDistance;
        public System.Windows.Forms.Label CtrlLab_BStepDistance;
        public ReDrawBaseControl.CustomTextBox CtruCTB_BTo;
        public System.Windows.Forms.Label CtrlLab_BTo;
        public ReDrawBaseControl.CustomTextBox CtruCTB_BFrom;
        public System.Windows.Forms.Label CtrlLab_BFrom;
        private System.Windows.Forms.Button CtrlBut_AddMultiple;
        private System.Windows.Forms.Button CtrlBut_DeleteMultiple;
        private System.Windows.Forms.ListBox CtrlLB_AngleList;
        private System.Windows.Forms.Button CtrlBut_Cancel;
        private System.Windows.Forms.Button CtrlBut_Create;
        private System.Windows.Forms.Button CtrlBut_Clear;
        private System.Windows.Forms.ComboBox CtrlCombo_Probe;
        public System.Windows.Forms.Label CtrlLab_AAngle;
        public ReDrawBaseControl.CustomTextBox CtruCTB_AAngle;
        public ReDrawBaseControl.CustomTextBox CtruCTB_BAngle;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CtrlBut_AddSingle;
        private System.Windows.Forms.Panel CtrlPan_Square;
        private System.Windows.Forms.Button CtrlBut_SetSquareSelectArea;

        /// <summary>
        /// Handed to ctrl_AngleTable1 through SetParameters; the handlers here change its square
        /// list and then refresh the grid so the change is painted.
        /// </summary>
        public CSquareOperate cSquareOperate = new CSquareOperate();
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
        #region 构造函数
        public FormAngleOperate()
        {
            // Must run first, because Reset and SetStepsParameters write to the designer-created
            // controls.
            InitializeComponent();
            Reset();
            SetDefaultInformation();
        }
        #endregion
        #region 初始化Form信息

        /// <summary>
        /// Runs before Load binds the list box to CDataDefine.AngleNameList, so the items can still
        /// be cleared directly; clearing the static list means the binding starts from an empty
        /// list unless it is refilled before Load.
        /// </summary>
        public void Reset()
        {
            this.CtrlCombo_Probe.Items.Clear();
            this.CtrlLB_AngleList.Items.Clear();
            CDataDefine.AngleNameList.Clear();
        }
        #endregion

        public void SetDefaultInformation()
        {
            // The grid is built before the range boxes are filled; both read CDataDefine, and
            // nothing here depends on the boxes yet.
            SetAngleTableParameter();
            SetStepsParameters();
        }

        /// <summary>
        /// 添加存储的探头文件信息列表
        /// </summary>
        public void SetProbeListParameter()
        {
            // Runs before the loop below reads CDataDefine.cInstallResultList to build the combo
            // items.
            cSquareOperate.SetProbeList();

            // Attached before the items are filled, so setting SelectedIndex to 0 below fires the
            // handler and loads the first entry's squares into the grid.
            this.CtrlCombo_Probe.SelectedIndexChanged += new System.EventHandler(this.CtrlCombo_Probe_SelectedIndexChanged);
            CtrlCombo_Probe.Items.Clear();
            for (int i = 0; i < CDataDefine.cInstallResultList.Count; i++)
            {
                CtrlCombo_Probe.Items.Add(CDataDefine.cInstallResultList[i].FileName);
            }
            // With no entries nothing is selected, and the grid keeps whatever state it had.
            if (CtrlCombo_Probe.Items.Count > 0)
            {
                CtrlCombo_Probe.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 添加存储的角度信息列表
        /// </summary>
        public void SetAngleListParameter()
        {
            // Bound once Reset has cleared the items; the MouseDown handler relies on each bound
            // item being a DictionaryEntry and reads its Key.
            CtrlLB_AngleList.DataSource = CDataDefine.AngleNameList;
            CtrlLB_AngleList.DisplayMember = "Value";   //表示要显示的属性，是根据显示的列表数据定义的。
            CtrlLB_AngleList.ValueMember = "Key";  //表示要传回的值。
        }

        /// <summary>
        /// 添加存储的方格信息
        /// </summary>
        public void SetAngleTableParameter()
        {
            // A new grid is created on each call and added to the panel; the form keeps only the
            // latest one in ctrl_AngleTable1.
            ctrl_AngleTable1 = new Ctrl_AngleTable();
            ctrl_AngleTable1.SetParameters(cSquareOperate);
            // Lets the grid push A/B angle strings into the two angle boxes through
            // SetDisplayAngle.
            ctrl_AngleTable1.fpSetDisplayAngle = new Deg_SetDisplayAngle(SetDisplayAngle);
            CtrlPan_Square.Controls.Add(ctrl_AngleTable1);
            // 
            // ctrl_AngleTable1
            // 
            ctrl_AngleTable1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            ctrl_AngleTable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrl_AngleTable1.Location = new System.Drawing.Point(0, 0);
            ctrl_AngleTable1.Name = "ctrl_AngleTable1";
            // Matches CtrlPan_Square's size, so at (0,0) the grid fills the panel.
            ctrl_AngleTable1.Size = new System.Drawing.Size(769, 416);
            ctrl_AngleTable1.TabIndex = 0;
        }

        /// <summary>
        /// 为列表添加步距信息
        /// </summary>
        public void SetStepsParameters()
        {
            // Shows the stored ranges; SetSquareAreaByStepDistance writes edited ranges back to
            // the same six CDataDefine values.
            CtruCTB_AFrom.Text = CDataDefine.RowStart.ToString();
            CtruCTB_ATo.Text = CDataDefine.RowEnd.ToString();
            CtruCTB_AStepDistance.Text = CDataDefine.RowIntervalNum.ToString();

            CtruCTB_BFrom.Text = CDataDefine.ColumnStart.ToString();
            CtruCTB_BTo.Text = CDataDefine.ColumnEnd.ToString();
            CtruCTB_BStepDistance.Text = CDataDefine.ColumnIntervalNum.ToString();
        }

        /// <summary>
        /// 获取Form中显示的实际对应的角度值
        /// </summary>
        /// <param name="AAngleValue"></param>
        /// <param name="BAngleValue"></param>
        public void SetDisplayAngle(string AAngleValue, string BAngleValue)
        {
            // CDataDefine.NotAngle marks "no angle" and is shown as an empty box; any other value
            // is shown exactly as passed.
            if (CPubData.ToDouble(AAngleValue) == CDataDefine.NotAngle)
            {
                CtruCTB_AAngle.Text = "";
            }
            else
            {
                CtruCTB_AAngle.Text = AAngleValue;
            }

            if (CPubData.ToDouble(BAngleValue) == CDataDefine.NotAngle)
            {
                CtruCTB_BAngle.Text = "";
            }
            else
            {
                CtruCTB_BAngle.Text = BAngleValue;
            }
        }



        /// <summary>
        /// 根据Form中控件的值设置方格选中状态
        /// </summary>
        /// <param name="isSelect"></param>
        /// <returns></returns>                

        public bool SetSelectStateByStepDistance(bool isSelect, ref string TipInformation)
        {
            // The message is set before any check, so both false returns below carry the same
            // start-greater-than-end text.
            TipInformation = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.DetectionModule.ToString(), enumToopTipKey.MsgAngleAddErr1.ToString(), "起始角不能大于终止角!");
            double left = CPubData.ToDouble(CtruCTB_AFrom.Text);
            double right = CPubData.ToDouble(CtruCTB_ATo.Text);
            // Only the order of the range is checked, not the step. For example, A from 10 to 5
            // returns false before any square is touched.
            if (left > right)
            {
                return false;
            }

            double leftStep = CPubData.ToDouble(CtruCTB_AStepDistance.Text);

            double topValue = CPubData.ToDouble(CtruCTB_BFrom.Text);
            double bottomValue = CPubData.ToDouble(CtruCTB_BTo.Text);
            if (topValue > bottomValue)
            {
                return false;
            }
            double topStep = CPubData.ToDouble(CtruCTB_BStepDistance.Text);

            // The result comes straight from cSquareOperate; a false result also makes the calling
            // button show the message set above.
            bool result = cSquareOperate.SetSelectStateByStepDistance(left, right, leftStep, topValue, bottomValue, topStep, isSelect);
            // The grid is repainted after the selection change.
            ctrl_AngleTable1.Refresh();
            return result;
        }


        /// <summary>
        /// 设置显示方格的范围，并绘图
        /// </summary>
        /// <param name="TipInformation"></param>
        /// <returns></returns>
        public bool SetSquareAreaByStepDistance(ref string TipInformation)
        {
            // Unlike SetSelectStateByStepDistance, this message is a fixed string and is not
            // looked up through the language interface.
            TipInformation = "起始角不能大于终止角!";
            double left = CPubData.ToDouble(CtruCTB_AFrom.Text);
            double right = CPubData.ToDouble(CtruCTB_ATo.Text);
            if (left > right)
            {
                return false;
            }

            double leftStep = CPubData.ToDouble(CtruCTB_AStepDistance.Text);
            // The end value is replaced by what GetMaxValueUnderTheTopValue returns for this start,
            // end and step, so the stored range can differ from the typed end.
            double maxRight = CDataDefine.GetMaxValueUnderTheTopValue(left, right, leftStep);

            double topValue = CPubData.ToDouble(CtruCTB_BFrom.Text);
            double bottomValue = CPubData.ToDouble(CtruCTB_BTo.Text);
            if (topValue > bottomValue)
            {
                return false;
            }
            double topStep = CPubData.ToDouble(CtruCTB_BStepDistance.Text);
            // The B end is adjusted the same way as the A end.
            double MaxBottomValue = CDataDefine.GetMaxValueUnderTheTopValue(topValue, bottomValue, topStep);

            // The six values are written only after both range checks pass, so a rejected B range
            // leaves CDataDefine unchanged; DefaultDatas and the repaint run only after all six
            // are written.
            CDataDefine.RowStart = left;
            CDataDefine.RowEnd = maxRight;
            CDataDefine.RowIntervalNum = leftStep;
            CDataDefine.ColumnStart = topValue;
            CDataDefine.ColumnEnd = MaxBottomValue;
            CDataDefine.ColumnIntervalNum = topStep;

            cSquareOperate.DefaultDatas();

            ctrl_AngleTable1.Refresh();
            return true;
        }

        #region  Form 事件
        /// <summary>
        /// Language text is applied first. Filling the combo then loads the first entry's squares,
        /// and the angle list is bound last.
        /// </summary>
        private void FormAngleOperate_Load(object sender, EventArgs e)
        {
            Language_Load();
            SetProbeListParameter();
            SetAngleListParameter();
        }

        /// <summary>
        ///  加载界面语言
        /// </summary>
        public void Language_Load()
        {
            // The form's Name and the tooltip control are passed so text can be applied to the
            // whole form; CPubData.bIsWriteXml is passed through unchanged.
            CPubData.LanguageInterface.SetFormLanguage(this.Name, this, CtrlTT_toolTip, CPubData.bIsWriteXml, true);
        }
        #endregion

        /// <summary>
        /// 探头切换，展现其选中的方格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlCombo_Probe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and SelectedItem would then be null.
            if (-1 != this.CtrlCombo_Probe.SelectedIndex)
            {
                // All squares are reset before the entry's angles are read, so cells selected for
                // the previous entry do not stay selected.
                cSquareOperate.cSingleSquareList.ResetDefaultState(true);
                string probeName = CtrlCombo_Probe.SelectedItem.ToString().Trim();
                cSquareOperate.ReadAnglesThenToSquares(probeName);
                ctrl_AngleTable1.Refresh();
            }
        }

        /// <summary>
        /// 按当前定义的角度，添加角度（根据实际角度定义）
        /// 点击按钮时直接添加当前A、B角度。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_AddSingle_Click(object sender, EventArgs e)
        {
            // The boxes may hold values written by the grid through SetDisplayAngle or values
            // typed in by the user.
            double AAngle = CPubData.ToDouble(CtruCTB_AAngle.Text);
            double BAngle = CPubData.ToDouble(CtruCTB_BAngle.Text);
            // Find returns null when no cell matches the pair; nothing is selected then, but the
            // grid is still repainted. This button only selects a cell and never deselects one.
            CSingleSquare cSS = cSquareOperate.cSingleSquareList.Find(AAngle, BAngle);
            if (cSS != null)
            {
                cSS.IsSelect = true;
            }
            ctrl_AngleTable1.Refresh();
        }
       



        /// <summary>
        /// 设置添加的角度信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_AddMultiple_Click(object sender, EventArgs e)
        {            
            // Filled by SetSelectStateByStepDistance and shown only on a false return.
            string TipInformation = "";
            if (!SetSelectStateByStepDistance(true, ref TipInformation))
            {
                MessageBox.Show(TipInformation);
            }
        }

        /// <summary>
        /// 删除输入的角度值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_DeleteMultiple_Click(object sender, EventArgs e)
        {
            string TipInformation = "";
            if (!SetSelectStateByStepDistance(false, ref TipInformation))
            {
                MessageBox.Show(TipInformation);
            }
        }

        /// <summary>
        /// 设置显示表的范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_SetSquareSelectArea_Click(object sender, EventArgs e)
        {
            string TipInformation = "";
            if (!SetSquareAreaByStepDistance(ref TipInformation))
            {
                MessageBox.Show(TipInformation);
            }
        }

        /// <summary>
        /// 清空所有角度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Clear_Click(object sender, EventArgs e)
        {
            // Only the in-memory state changes here. Writing happens through the create button and
            // on closing.
            cSquareOperate.cSingleSquareList.ResetDefaultState(true);
            ctrl_AngleTable1.Refresh();
        }

        /// <summary>
        /// 在listBox中选取删除时响应按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlLB_AngleList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // With MultiExtended selection, several entries can be selected at once; pressing
                // Delete with none selected does nothing.
                if (CtrlLB_AngleList.SelectedIndices.Count <= 0)
                {
                    return;
                }
                // The squares that match every selected list entry are deselected.
                cSquareOperate.cSingleSquareList.SetSelectStateBySelectedData(CtrlLB_AngleList.SelectedItems, false);
                // Refreshing the panel also repaints its child controls, which include the grid.
                CtrlPan_Square.Refresh();          
            }
        }

        /// <summary>
        /// 方格显示相应列表鼠标选中时，相应该方格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlLB_AngleList_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only on a left click while exactly one entry is selected.
            if ((e.Button == MouseButtons.Left) && 1 == CtrlLB_AngleList.SelectedIndices.Count)
            {
                // The entry's Key is used as the lookup string for its square.
                string tempStr = ((DictionaryEntry)(CtrlLB_AngleList.SelectedItems[0])).Key.ToString();
                CSingleSquare cSS = cSquareOperate.cSingleSquareList.Find(tempStr);
                if (null == cSS)
                {
                    return;
                }
                // The square is marked as pressed, not selected, so this changes only how it is
                // shown until another action.
                cSquareOperate.cSingleSquareList.SetPressState(cSS, true); 
                CtrlPan_Square.Refresh();
            }
        }

        /// <summary>
        /// 保存当前选择的探头的角度信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Create_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the combo is empty.
            if (CtrlCombo_Probe.SelectedItem == null)
            {
                return;
            }
            string probeName = CtrlCombo_Probe.SelectedItem.ToString().Trim();
            if (string.IsNullOrEmpty(probeName))
            {
                return;
            }
            // A message is shown only when the write succeeds; on failure the handler shows
            // nothing.
            if (cSquareOperate.WriteAnglesThenToSquares(probeName))
            {
                string msg = CPubData.LanguageInterface.GetFormToolTip(enumModuleName.DetectionModule.ToString(), enumToopTipKey.MsgAngleAddOK.ToString(), "保存成功");
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// 关闭当前默认的显示界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBut_Cancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so SaveAngleConfig still runs after cancel.
            this.Close();
        }


        /// <summary>
        /// 关闭设置页面，立即保存角度信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAngleOperate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the cancel button and the window's close box.
            cSquareOperate.cXMLOperate.SaveAngleConfig();           
        }
    

        /// <summary>
        /// 清空资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip created in InitializeComponent, so disposing it releases
            // that tooltip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle2 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle3 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle4 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle5 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle6 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle7 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle8 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlLab_AFrom = new System.Windows.Forms.Label();
            this.CtruCTB_AFrom = new ReDrawBaseControl.CustomTextBox();
            this.CtruCTB_ATo = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_ATo = new System.Windows.Forms.Label();
            this.CtruCTB_AStepDistance = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_AStepDistance = new System.Windows.Forms.Label();
            this.CtruCTB_BStepDistance = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_BStepDistance = new System.Windows.Forms.Label();
            this.CtruCTB_BTo = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_BTo = new System.Windows.Forms.Label();
            this.CtruCTB_BFrom = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_BFrom = new System.Windows.Forms.Label();
            this.CtrlBut_AddMultiple = new System.Windows.Forms.Button();
            this.CtrlBut_DeleteMultiple = new System.Windows.Forms.Button();
            this.CtrlLB_AngleList = new System.Windows.Forms.ListBox();
            this.CtrlBut_Cancel = new System.Windows.Forms.Button();
            this.CtrlBut_Create = new System.Windows.Forms.Button();
            this.CtrlBut_Clear = new System.Windows.Forms.Button();
            this.CtrlCombo_Probe = new System.Windows.Forms.ComboBox();
            this.CtrlLab_AAngle = new System.Windows.Forms.Label();
            this.CtruCTB_AAngle = new ReDrawBaseControl.CustomTextBox();
            this.CtruCTB_BAngle = new ReDrawBaseControl.CustomTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CtrlBut_AddSingle = new System.Windows.Forms.Button();
            this.CtrlPan_Square = new System.Windows.Forms.Panel();
            this.CtrlBut_SetSquareSelectArea = new System.Windows.Forms.Button();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // CtrlLab_AFrom
            // 
            this.CtrlLab_AFrom.AutoSize = true;
            this.CtrlLab_AFrom.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_AFrom.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_AFrom.Location = new System.Drawing.Point(165, 12);
            this.CtrlLab_AFrom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_AFrom.Name = "CtrlLab_AFrom";
            this.CtrlLab_AFrom.Size = new System.Drawing.Size(23, 12);
            this.CtrlLab_AFrom.TabIndex = 81;
            this.CtrlLab_AFrom.Text = "A从";
            // 
            // CtruCTB_AFrom
            // 
            this.CtruCTB_AFrom.AllowReturn = false;
            this.CtruCTB_AFrom.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtruCTB_AFrom.BorderRenderStyle = tTextBoxBorderRenderStyle1;
            this.CtruCTB_AFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_AFrom.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_AFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_AFrom.Location = new System.Drawing.Point(191, 7);
            this.CtruCTB_AFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_AFrom.Multiline = true;
            this.CtruCTB_AFrom.Name = "CtruCTB_AFrom";
            this.CtruCTB_AFrom.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_AFrom.TabIndex = 82;
            this.CtruCTB_AFrom.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_AFrom.WordWrap = false;
            // 
            // CtruCTB_ATo
            // 
            this.CtruCTB_ATo.AllowReturn = false;
            this.CtruCTB_ATo.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle2.LineWidth = 1F;
            this.CtruCTB_ATo.BorderRenderStyle = tTextBoxBorderRenderStyle2;
            this.CtruCTB_ATo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_ATo.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_ATo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_ATo.Location = new System.Drawing.Point(255, 7);
            this.CtruCTB_ATo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_ATo.Multiline = true;
            this.CtruCTB_ATo.Name = "CtruCTB_ATo";
            this.CtruCTB_ATo.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_ATo.TabIndex = 84;
            this.CtruCTB_ATo.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_ATo.WordWrap = false;
            // 
            // CtrlLab_ATo
            // 
            this.CtrlLab_ATo.AutoSize = true;
            this.CtrlLab_ATo.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_ATo.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_ATo.Location = new System.Drawing.Point(234, 12);
            this.CtrlLab_ATo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_ATo.Name = "CtrlLab_ATo";
            this.CtrlLab_ATo.Size = new System.Drawing.Size(17, 12);
            this.CtrlLab_ATo.TabIndex = 83;
            this.CtrlLab_ATo.Text = "到";
            // 
            // CtruCTB_AStepDistance
            // 
            this.CtruCTB_AStepDistance.AllowReturn = false;
            this.CtruCTB_AStepDistance.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle3.LineWidth = 1F;
            this.CtruCTB_AStepDistance.BorderRenderStyle = tTextBoxBorderRenderStyle3;
            this.CtruCTB_AStepDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_AStepDistance.CheckType = ReDrawBaseControl.model.enumTBType.CharBig;
            this.CtruCTB_AStepDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_AStepDistance.Location = new System.Drawing.Point(331, 7);
            this.CtruCTB_AStepDistance.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_AStepDistance.Multiline = true;
            this.CtruCTB_AStepDistance.Name = "CtruCTB_AStepDistance";
            this.CtruCTB_AStepDistance.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_AStepDistance.TabIndex = 86;
            this.CtruCTB_AStepDistance.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_AStepDistance.WordWrap = false;
            // 
            // CtrlLab_AStepDistance
            // 
            this.CtrlLab_AStepDistance.AutoSize = true;
            this.CtrlLab_AStepDistance.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_AStepDistance.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_AStepDistance.Location = new System.Drawing.Point(298, 12);
            this.CtrlLab_AStepDistance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_AStepDistance.Name = "CtrlLab_AStepDistance";
            this.CtrlLab_AStepDistance.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_AStepDistance.TabIndex = 85;
            this.CtrlLab_AStepDistance.Text = "步距";
            // 
            // CtruCTB_BStepDistance
            // 
            this.CtruCTB_BStepDistance.AllowReturn = false;
            this.CtruCTB_BStepDistance.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle4.LineWidth = 1F;
            this.CtruCTB_BStepDistance.BorderRenderStyle = tTextBoxBorderRenderStyle4;
            this.CtruCTB_BStepDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_BStepDistance.CheckType = ReDrawBaseControl.model.enumTBType.CharBig;
            this.CtruCTB_BStepDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_BStepDistance.Location = new System.Drawing.Point(559, 7);
            this.CtruCTB_BStepDistance.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_BStepDistance.Multiline = true;
            this.CtruCTB_BStepDistance.Name = "CtruCTB_BStepDistance";
            this.CtruCTB_BStepDistance.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_BStepDistance.TabIndex = 92;
            this.CtruCTB_BStepDistance.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_BStepDistance.WordWrap = false;
            // 
            // CtrlLab_BStepDistance
            // 
            this.CtrlLab_BStepDistance.AutoSize = true;
            this.CtrlLab_BStepDistance.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BStepDistance.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BStepDistance.Location = new System.Drawing.Point(526, 12);
            this.CtrlLab_BStepDistance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BStepDistance.Name = "CtrlLab_BStepDistance";
            this.CtrlLab_BStepDistance.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_BStepDistance.TabIndex = 91;
            this.CtrlLab_BStepDistance.Text = "步距";
            // 
            // CtruCTB_BTo
            // 
            this.CtruCTB_BTo.AllowReturn = false;
            this.CtruCTB_BTo.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle5.LineWidth = 1F;
            this.CtruCTB_BTo.BorderRenderStyle = tTextBoxBorderRenderStyle5;
            this.CtruCTB_BTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_BTo.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_BTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_BTo.Location = new System.Drawing.Point(483, 7);
            this.CtruCTB_BTo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_BTo.Multiline = true;
            this.CtruCTB_BTo.Name = "CtruCTB_BTo";
            this.CtruCTB_BTo.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_BTo.TabIndex = 90;
            this.CtruCTB_BTo.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_BTo.WordWrap = false;
            // 
            // CtrlLab_BTo
            // 
            this.CtrlLab_BTo.AutoSize = true;
            this.CtrlLab_BTo.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BTo.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BTo.Location = new System.Drawing.Point(462, 12);
            this.CtrlLab_BTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BTo.Name = "CtrlLab_BTo";
            this.CtrlLab_BTo.Size = new System.Drawing.Size(17, 12);
            this.CtrlLab_BTo.TabIndex = 89;
            this.CtrlLab_BTo.Text = "到";
            // 
            // CtruCTB_BFrom
            // 
            this.CtruCTB_BFrom.AllowReturn = false;
            this.CtruCTB_BFrom.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle6.LineWidth = 1F;
            this.CtruCTB_BFrom.BorderRenderStyle = tTextBoxBorderRenderStyle6;
            this.CtruCTB_BFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_BFrom.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_BFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_BFrom.Location = new System.Drawing.Point(419, 7);
            this.CtruCTB_BFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_BFrom.Multiline = true;
            this.CtruCTB_BFrom.Name = "CtruCTB_BFrom";
            this.CtruCTB_BFrom.Size = new System.Drawing.Size(39, 21);
            this.CtruCTB_BFrom.TabIndex = 88;
            this.CtruCTB_BFrom.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_BFrom.WordWrap = false;
            // 
            // CtrlLab_BFrom
            // 
            this.CtrlLab_BFrom.AutoSize = true;
            this.CtrlLab_BFrom.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BFrom.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BFrom.Location = new System.Drawing.Point(393, 12);
            this.CtrlLab_BFrom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BFrom.Name = "CtrlLab_BFrom";
            this.CtrlLab_BFrom.Size = new System.Drawing.Size(23, 12);
            this.CtrlLab_BFrom.TabIndex = 87;
            this.CtrlLab_BFrom.Text = "B从";
            // 
            // CtrlBut_AddMultiple
            // 
            this.CtrlBut_AddMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_AddMultiple.Location = new System.Drawing.Point(720, 5);
            this.CtrlBut_AddMultiple.Name = "CtrlBut_AddMultiple";
            this.CtrlBut_AddMultiple.Size = new System.Drawing.Size(94, 23);
            this.CtrlBut_AddMultiple.TabIndex = 93;
            this.CtrlBut_AddMultiple.Text = "添加多个角度";
            this.CtrlBut_AddMultiple.UseVisualStyleBackColor = true;
            this.CtrlBut_AddMultiple.Click += new System.EventHandler(this.CtrlBut_AddMultiple_Click);
            // 
            // CtrlBut_DeleteMultiple
            // 
            this.CtrlBut_DeleteMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_DeleteMultiple.Location = new System.Drawing.Point(820, 5);
            this.CtrlBut_DeleteMultiple.Name = "CtrlBut_DeleteMultiple";
            this.CtrlBut_DeleteMultiple.Size = new System.Drawing.Size(88, 23);
            this.CtrlBut_DeleteMultiple.TabIndex = 94;
            this.CtrlBut_DeleteMultiple.Text = "删除多个角度";
            this.CtrlBut_DeleteMultiple.UseVisualStyleBackColor = true;
            this.CtrlBut_DeleteMultiple.Click += new System.EventHandler(this.CtrlBut_DeleteMultiple_Click);
            // 
            // CtrlLB_AngleList
            // 
            this.CtrlLB_AngleList.FormattingEnabled = true;
            this.CtrlLB_AngleList.ItemHeight = 12;
            this.CtrlLB_AngleList.Location = new System.Drawing.Point(5, 113);
            this.CtrlLB_AngleList.Name = "CtrlLB_AngleList";
            this.CtrlLB_AngleList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.CtrlLB_AngleList.Size = new System.Drawing.Size(128, 292);
            this.CtrlLB_AngleList.TabIndex = 96;
            this.CtrlLB_AngleList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlLB_AngleList_KeyDown);
            this.CtrlLB_AngleList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CtrlLB_AngleList_MouseDown);
            // 
            // CtrlBut_Cancel
            // 
            this.CtrlBut_Cancel.AllowDrop = true;
            this.CtrlBut_Cancel.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Cancel.Image = CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Cancel.Location = new System.Drawing.Point(100, 416);
            this.CtrlBut_Cancel.Name = "CtrlBut_Cancel";
            this.CtrlBut_Cancel.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Cancel.TabIndex = 98;
            this.CtrlBut_Cancel.UseVisualStyleBackColor = true;
            this.CtrlBut_Cancel.Click += new System.EventHandler(this.CtrlBut_Cancel_Click);
            // 
            // CtrlBut_Create
            // 
            this.CtrlBut_Create.AllowDrop = true;
            this.CtrlBut_Create.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Create.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Create.Image = CommonImageResouce.Properties.Resources.FormApply;
            this.CtrlBut_Create.Location = new System.Drawing.Point(61, 416);
            this.CtrlBut_Create.Name = "CtrlBut_Create";
            this.CtrlBut_Create.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Create.TabIndex = 97;
            this.CtrlBut_Create.UseVisualStyleBackColor = true;
            this.CtrlBut_Create.Click += new System.EventHandler(this.CtrlBut_Create_Click);
            // 
            // CtrlBut_Clear
            // 
            this.CtrlBut_Clear.AllowDrop = true;
            this.CtrlBut_Clear.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Clear.Image = CommonImageResouce.Properties.Resources.btn_icon_remove;
            this.CtrlBut_Clear.Location = new System.Drawing.Point(5, 409);
            this.CtrlBut_Clear.Name = "CtrlBut_Clear";
            this.CtrlBut_Clear.Size = new System.Drawing.Size(40, 40);
            this.CtrlBut_Clear.TabIndex = 99;
            this.CtrlBut_Clear.UseVisualStyleBackColor = true;
            this.CtrlBut_Clear.Click += new System.EventHandler(this.CtrlBut_Clear_Click);
            // 
            // CtrlCombo_Probe
            // 
            this.CtrlCombo_Probe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlCombo_Probe.FormattingEnabled = true;
            this.CtrlCombo_Probe.Location = new System.Drawing.Point(5, 7);
            this.CtrlCombo_Probe.Name = "CtrlCombo_Probe";
            this.CtrlCombo_Probe.Size = new System.Drawing.Size(121, 20);
            this.CtrlCombo_Probe.TabIndex = 100;
            // 
            // CtrlLab_AAngle
            // 
            this.CtrlLab_AAngle.AutoSize = true;
            this.CtrlLab_AAngle.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_AAngle.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_AAngle.Location = new System.Drawing.Point(3, 37);
            this.CtrlLab_AAngle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_AAngle.Name = "CtrlLab_AAngle";
            this.CtrlLab_AAngle.Size = new System.Drawing.Size(23, 12);
            this.CtrlLab_AAngle.TabIndex = 101;
            this.CtrlLab_AAngle.Text = "A角";
            // 
            // CtruCTB_AAngle
            // 
            this.CtruCTB_AAngle.AllowReturn = false;
            this.CtruCTB_AAngle.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle7.LineWidth = 1F;
            this.CtruCTB_AAngle.BorderRenderStyle = tTextBoxBorderRenderStyle7;
            this.CtruCTB_AAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_AAngle.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_AAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_AAngle.Location = new System.Drawing.Point(30, 35);
            this.CtruCTB_AAngle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_AAngle.Multiline = true;
            this.CtruCTB_AAngle.Name = "CtruCTB_AAngle";
            this.CtruCTB_AAngle.Size = new System.Drawing.Size(96, 21);
            this.CtruCTB_AAngle.TabIndex = 102;
            this.CtruCTB_AAngle.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_AAngle.WordWrap = false;
            // 
            // CtruCTB_BAngle
            // 
            this.CtruCTB_BAngle.AllowReturn = false;
            this.CtruCTB_BAngle.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle8.LineWidth = 1F;
            this.CtruCTB_BAngle.BorderRenderStyle = tTextBoxBorderRenderStyle8;
            this.CtruCTB_BAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtruCTB_BAngle.CheckType = ReDrawBaseControl.model.enumTBType.Num;
            this.CtruCTB_BAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtruCTB_BAngle.Location = new System.Drawing.Point(30, 62);
            this.CtruCTB_BAngle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtruCTB_BAngle.Multiline = true;
            this.CtruCTB_BAngle.Name = "CtruCTB_BAngle";
            this.CtruCTB_BAngle.Size = new System.Drawing.Size(96, 21);
            this.CtruCTB_BAngle.TabIndex = 104;
            this.CtruCTB_BAngle.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtruCTB_BAngle.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F);
            this.label1.Location = new System.Drawing.Point(3, 64);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "B角";
            // 
            // CtrlBut_AddSingle
            // 
            this.CtrlBut_AddSingle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_AddSingle.Location = new System.Drawing.Point(30, 87);
            this.CtrlBut_AddSingle.Name = "CtrlBut_AddSingle";
            this.CtrlBut_AddSingle.Size = new System.Drawing.Size(64, 22);
            this.CtrlBut_AddSingle.TabIndex = 105;
            this.CtrlBut_AddSingle.Text = "添加";
            this.CtrlBut_AddSingle.UseVisualStyleBackColor = true;
            this.CtrlBut_AddSingle.Click += new System.EventHandler(this.CtrlBut_AddSingle_Click);
            // 
            // CtrlPan_Square
            // 
            this.CtrlPan_Square.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlPan_Square.Location = new System.Drawing.Point(139, 34);
            this.CtrlPan_Square.Name = "CtrlPan_Square";
            this.CtrlPan_Square.Size = new System.Drawing.Size(769, 416);
            this.CtrlPan_Square.TabIndex = 106;
            // 
            // CtrlBut_SetSquareSelectArea
            // 
            this.CtrlBut_SetSquareSelectArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_SetSquareSelectArea.Location = new System.Drawing.Point(624, 5);
            this.CtrlBut_SetSquareSelectArea.Name = "CtrlBut_SetSquareSelectArea";
            this.CtrlBut_SetSquareSelectArea.Size = new System.Drawing.Size(90, 23);
            this.CtrlBut_SetSquareSelectArea.TabIndex = 107;
            this.CtrlBut_SetSquareSelectArea.Text = "设置角度范围";
            this.CtrlBut_SetSquareSelectArea.UseVisualStyleBackColor = true;
            this.CtrlBut_SetSquareSelectArea.Click += new System.EventHandler(this.CtrlBut_SetSquareSelectArea_Click);
            // 
            // FormAngleOperate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 454);
            this.Controls.Add(this.CtrlBut_SetSquareSelectArea);
            this.Controls.Add(this.CtrlPan_Square);
            this.Controls.Add(this.CtrlBut_AddSingle);
            this.Controls.Add(this.CtruCTB_BAngle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CtruCTB_AAngle);
            this.Controls.Add(this.CtrlLab_AAngle);
            this.Controls.Add(this.CtrlCombo_Probe);
            this.Controls.Add(this.CtrlBut_Clear);
            this.Controls.Add(this.CtrlBut_Cancel);
            this.Controls.Add(this.CtrlBut_Create);
            this.Controls.Add(this.CtrlLB_AngleList);
            this.Controls.Add(this.CtrlBut_DeleteMultiple);
            this.Controls.Add(this.CtrlBut_AddMultiple);
            this.Controls.Add(this.CtruCTB_BStepDistance);
            this.Controls.Add(this.CtrlLab_BStepDistance);
            this.Controls.Add(this.CtruCTB_BTo);
            this.Controls.Add(this.CtrlLab_BTo);
            this.Controls.Add(this.CtruCTB_BFrom);
            this.Controls.Add(this.CtrlLab_BFrom);
            this.Controls.Add(this.CtruCTB_AStepDistance);
            this.Controls.Add(this.CtrlLab_AStepDistance);
            this.Controls.Add(this.CtruCTB_ATo);
            this.Controls.Add(this.CtrlLab_ATo);
            this.Controls.Add(this.CtruCTB_AFrom);
            this.Controls.Add(this.CtrlLab_AFrom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormAngleOperate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "方格添加";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAngleOperate_FormClosing);
            this.Load += new System.EventHandler(this.FormAngleOperate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion      
    }
}
