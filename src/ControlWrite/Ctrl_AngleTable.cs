/*
 * Draws a grid of cells held by a CSquareOperate and lets the mouse press, select and deselect
 * them. On each paint the control hands its whole client rectangle to SquareShow, then walks
 * cSingleSquareList row by row and fills each cell by its eSquareProper kind, its press and select
 * flags and its four edge flags. MouseDown stores the cursor position in the shared field point,
 * and double-click, left-drag and the Add and Delete menu items all find their cell again from
 * that stored point. Moving over a cell reports its Alpha and Beta through fpSetDisplayAngle, and
 * leaving the control clears the readout. cSquareOperate must be set before the first paint or
 * mouse event, because those handlers use it without a null check.
 */
using Inspect_Model;
using ProbeAngleOperate.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ProbeAngleOperate.ControlWrite
{
    /// <summary>
    /// 自定义的矩形区域控件
    /// </summary>
    public partial class Ctrl_AngleTable : UserControl
    {
        /// <summary>
        /// Receives the hovered cell's Alpha and Beta formatted with CPubData.ShowNumber, or two
        /// empty strings when the mouse leaves the control. It is invoked without a null check, so
        /// it must be assigned before the mouse can move over a cell.
        /// </summary>
        public Deg_SetDisplayAngle fpSetDisplayAngle;

        /// <summary>
        /// The one source of cells. Paint and every mouse and menu handler read its
        /// cSingleSquareList.
        /// </summary>
        public CSquareOperate cSquareOperate;

        /// <summary>
        /// Last left or right mouse-down position. Double-click, drag and the context menu look
        /// their cell up from here rather than from their own event position, so a right-click
        /// decides which cell Add and Delete test.
        /// </summary>
        private Point point;
        public Ctrl_AngleTable()
        {
            InitializeComponent();
        }
        private void Ctrl_AngleTable_Load(object sender, EventArgs e)
        {
            Language_Load();
        }
        /// <summary>
        /// 语言加载
        /// </summary>
        private void Language_Load()
        {
            List<Control> controllist = new List<Control>();
            controllist.Add(CtrlCMS_SetSelect);

            // The context menu is the only control handed to the language interface; its items
            // carry the texts, and the tooltip is passed alongside.
            CPubData.LanguageInterface.SetControlLanguage(this.Name, controllist, CtrlTT_ToolTip, CPubData.bIsWriteXml);
        }

        public void SetParameters(CSquareOperate cSquare)
        {
            // A null argument keeps the current cSquareOperate, so this method cannot clear it.
            if (cSquare != null)
            {
                cSquareOperate = cSquare;
            }
        }

        /// <summary>
        /// 可以设置边框线各个方向的颜色和大小
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="pen1"></param>
        /// <param name="pen2"></param>
        /// <param name="pen3"></param>
        /// <param name="pen4"></param>
        private void PaintRectangleByLine(Graphics g, RectangleF rect, Pen pen1, Pen pen2, Pen pen3, Pen pen4)
        {
            if (g == null)
            {
                return;
            }
            // Edges are drawn top, left, bottom, right, using pen1 to pen4 in that order.
            g.DrawLine(pen1, rect.X, rect.Y, rect.X + rect.Width, rect.Y);
            g.DrawLine(pen2, rect.X, rect.Y, rect.X, rect.Y + rect.Height);
            g.DrawLine(pen3, rect.X, rect.Y + rect.Height, rect.X + rect.Width, rect.Y + rect.Height);
            g.DrawLine(pen4, rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
            // The method takes over the pens and disposes them. Both call sites pass newly created
            // pens and never use them again.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
        }

        /// <summary>
        /// 以下为避免闪烁问题
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows composes the control's
                // painting off-screen; together with DoubleBuffered this keeps the full repaints
                // from flickering.
                myCp.ExStyle = myCp.ExStyle | 0x02000000;
                return myCp;
            }
        }
        private void Ctrl_AngleTable_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // SquareShow gets the current client size on every paint, so cell rectangles follow
            // the control's size. SizeChanged only has to trigger a repaint for the layout to
            // update.
            RectangleF rec = new RectangleF(0, 0, Width, Height);
            cSquareOperate.SquareShow(rec);

            CSingleSquareList cSingleSquareList = cSquareOperate.cSingleSquareList;
            StringFormat strFormat = new StringFormat();
            // The font and string format are created once per paint and disposed after the loop.
            Font font = new Font("宋体", 8, FontStyle.Bold);

            // A null or empty list leaves only the background painted.
            if (cSingleSquareList != null && cSingleSquareList.Count > 0)
            {
                // color is set by each case before it fills; the NU case always paints white.
                Color color = Color.White;
                CSingleSquare cSquare = null;
                for (int i = 0; i < cSingleSquareList.RowNum; i++)
                {
                    for (int j = 0; j < cSingleSquareList.ColumnNum; j++)
                    {
                        // Indexed as [row, column]. A null cell is skipped entirely and gets no
                        // border either.
                        cSquare = cSingleSquareList[i, j];

                        if (cSquare != null)
                        {
                            // Reset for every cell because the OriginPoint, RowTitle and
                            // ColumnTitle cases change the shared strFormat. Without the reset, a
                            // later cell would inherit the previous cell's alignment or flags.
                            strFormat.Alignment = StringAlignment.Near;
                            strFormat.LineAlignment = StringAlignment.Center;
                            strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

                            switch (cSquare.SquareProper)
                            {
                                case eSquareProper.NU:        //无用
                                    g.FillRectangle(Brushes.White, cSquare.SquareRec);
                                    break;
                                case eSquareProper.OriginPoint:     //原点
                                    if (cSquare.IsPress)
                                    {
                                        color = Color.Yellow;
                                    }
                                    else
                                    {
                                        color = Color.FromArgb(192, 192, 192);
                                    }
                                    // Origin cell text is centred horizontally; the other header
                                    // kinds keep the right-to-left flag or switch to vertical
                                    // text.
                                    strFormat.Alignment = StringAlignment.Center;
                                    using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, cSquare.SquareRec);
                                    g.DrawString(cSquare.GetDisplayName(), font, Brushes.Black, cSquare.SquareRec, strFormat);
                                    break;
                                case eSquareProper.RowTitle:       //行头
                                    if (cSquare.IsPress)
                                    {
                                        color = Color.Yellow;
                                    }
                                    else
                                    {
                                        color = Color.FromArgb(240, 240, 240);
                                    }
                                    // Far alignment combined with the right-to-left flag set
                                    // above.
                                    strFormat.Alignment = StringAlignment.Far;
                                    using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, cSquare.SquareRec);
                                    g.DrawString(cSquare.GetDisplayName(), font, Brushes.Black, cSquare.SquareRec, strFormat);
                                    break;
                                case eSquareProper.ColumnTitle:    //列头
                                    if (cSquare.IsPress)
                                    {
                                        color = Color.Yellow;
                                    }
                                    else
                                    {
                                        color = Color.FromArgb(240, 240, 240);
                                    }
                                    // Replaces the right-to-left flag with vertical text, so
                                    // column labels run down the header cell.
                                    strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                                    using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, cSquare.SquareRec);
                                    g.DrawString(cSquare.GetDisplayName(), font, Brushes.Black, cSquare.SquareRec, strFormat);
                                    break;
                                case eSquareProper.Data:           //常规数据
                                    // An unpressed cell is shrunk by 2 pixels on each side before
                                    // filling. A 30×20 cell is filled 26×16, leaving a 2-pixel
                                    // margin unfilled. A pressed cell is filled to its full size.
                                    RectangleF rec1 = new RectangleF(cSquare.SquareRec.Location, cSquare.SquareRec.Size);

                                    if (cSquare.IsPress)
                                    {
                                        color = Color.FromArgb(255, 200, 150);
                                    }
                                    else
                                    {
                                        rec1.Inflate(-2, -2);

                                        color = Color.FromArgb(255, 240, 224);
                                    }
                                    using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, rec1);

                                    if (cSquare.IsSelect)
                                    {
                                        // The select marker covers the middle third. For a 30×21
                                        // cell, i_W = 10 and i_H = 7, so the green box sits at
                                        // (X+10, Y+7) with size 10×7. Inflating by 1 gives 12×9,
                                        // whose top and left edges are drawn white and bottom and
                                        // right edges gray, giving a raised bevel.
                                        int i_W = (int)(cSquare.SquareRec.Width / 3d);
                                        int i_H = (int)(cSquare.SquareRec.Height / 3d);
                                        int iWidth = 1;
                                        RectangleF rect = new RectangleF(cSquare.SquareRec.X + i_W,
                                            cSquare.SquareRec.Y + i_H, cSquare.SquareRec.Width - 2 * i_W, cSquare.SquareRec.Height - 2 * i_H);
                                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(0, 200, 0))) g.FillRectangle(brush, rect);
                                        rect.Inflate(iWidth, iWidth);

                                        PaintRectangleByLine(g, rect, new Pen(Color.White, iWidth), new Pen(Color.White, iWidth), new Pen(Color.FromArgb(105, 105, 105), iWidth), new Pen(Color.FromArgb(105, 105, 105), iWidth));
                                    }
                                    break;
                                default:
                                    g.FillRectangle(Brushes.White, cSquare.SquareRec);
                                    break;
                            }

                            // Default borders are 1-pixel white on the top and left and light gray
                            // on the bottom and right. Each IsDisplay flag below swaps that edge
                            // for a 2-pixel black line.
                            Pen penTop = new Pen(Color.White, 1);
                            Pen penLeft = new Pen(Color.White, 1);
                            Pen penBottom = new Pen(Color.LightGray, 1);
                            Pen penRight = new Pen(Color.LightGray,1);
                            
                            // Thick black edges replace the light default edges, whose pens are
                            // disposed first.
                            if (cSquare.IsDisplayTop == true)
                            {
                                penTop.Dispose();
                                penTop = new Pen(Color.Black, 2);
                            }
                            if (cSquare.IsDisplayLeft == true)
                            {
                                penLeft.Dispose();
                                penLeft = new Pen(Color.Black, 2);
                            }
                            if (cSquare.IsDisplayBottom == true)
                            {
                                penBottom.Dispose();
                                penBottom = new Pen(Color.Black, 2);
                            }
                            if (cSquare.IsDisplayRight == true)
                            {
                                penRight.Dispose();
                                penRight = new Pen(Color.Black, 2);
                            }
                            PaintRectangleByLine(g, cSquare.SquareRec, penTop, penLeft, penBottom, penRight);
                        }
                    }
                }
            }
            strFormat.Dispose();
            font.Dispose();
        }

        private void Ctrl_AngleTable_SizeChanged(object sender, EventArgs e)
        {
            // Refresh repaints at once, and that paint passes the new size to SquareShow.
            this.Refresh();
            this.Validate();
        }

        private void Ctrl_AngleTable_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press marks the cell under the cursor as pressed and redraws; a press outside
            // every cell changes nothing. A right press only records the point, so the menu items
            // act on the right-clicked cell.
            if (e.Button == MouseButtons.Left)
            {
                point = new Point(e.X, e.Y);
                CSingleSquare vSingleSquare = cSquareOperate.cSingleSquareList.Find(point);
                if (vSingleSquare == null)
                {
                    return;
                }
                cSquareOperate.cSingleSquareList.SetPressState(vSingleSquare, true);
                this.Refresh();
            }
            else if (e.Button == MouseButtons.Right)
            {
                point = new Point(e.X, e.Y);
            }
        }
        private void Ctrl_AngleTable_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the point stored by the preceding MouseDown, not e.Location.
                CSingleSquare vSingleSquare = cSquareOperate.cSingleSquareList.Find(point);
                if (vSingleSquare == null)
                {
                    return;
                }
                cSquareOperate.cSingleSquareList.SetSelectState(vSingleSquare, true);
                this.Refresh();
            }
        }

        private void Ctrl_AngleTable_MouseMove(object sender, MouseEventArgs e)
        {
            // The readout updates on every move over a cell, whatever buttons are held. Moving off
            // all cells keeps the last text.
            Point Position = new Point(e.X, e.Y);
            CSingleSquare vSingleSquare = cSquareOperate.cSingleSquareList.Find(Position);
            if (vSingleSquare == null)
            {
                return;
            }
            fpSetDisplayAngle(vSingleSquare.cAngle.Alpha.ToString(CPubData.ShowNumber), vSingleSquare.cAngle.Beta.ToString(CPubData.ShowNumber));

            if (e.Button == MouseButtons.Left)
            {
                // While dragging with the left button, the anchor cell at point and the current
                // cell are both passed to SetPressState. Staying on the anchor returns early, so a
                // plain click keeps the single-cell press made in MouseDown.
                CSingleSquare FirstSingleSquare = cSquareOperate.cSingleSquareList.Find(point);
                if (FirstSingleSquare == null)
                {
                    return;
                }
                if (FirstSingleSquare.Equal(vSingleSquare))
                {
                    return;
                }
                cSquareOperate.cSingleSquareList.SetPressState(FirstSingleSquare, vSingleSquare, true);
                this.Refresh();
            }
        }

        private void Ctrl_AngleTable_MouseLeave(object sender, EventArgs e)
        {
            // Empty strings clear the angle readout once the mouse leaves the control.
            fpSetDisplayAngle("", "");
        }

        private void CtrlTSMI_SS_Add_Click(object sender, EventArgs e)
        {
            // Acts only when the right-clicked cell exists and is pressed. It then passes true to
            // SetSelectStateByPressState on the whole list.
            CSingleSquare vSingleSquare = cSquareOperate.cSingleSquareList.Find(point);
            if (vSingleSquare == null || vSingleSquare.IsPress == false)
            {
                return;
            }
            this.cSquareOperate.cSingleSquareList.SetSelectStateByPressState(true);

            this.Refresh();
        }

        private void CtrlTSMI_SS_Delete_Click(object sender, EventArgs e)
        {
            // Same guard as Add, but passes false to SetSelectStateByPressState.
            CSingleSquare vSingleSquare = cSquareOperate.cSingleSquareList.Find(point);
            if (vSingleSquare == null || vSingleSquare.IsPress == false)
            {
                return;
            }
            this.cSquareOperate.cSingleSquareList.SetSelectStateByPressState(false);

            this.Refresh();
        }
    }
}
