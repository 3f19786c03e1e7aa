/*
 * Drives the angle window end to end through its real controls. Before each window opens, Fresh
 * deletes the saved range file and the probe angle files and resets CDataDefine's static range, so
 * every test starts on the default 16 by 50 grid. Mouse and key input reaches the grid and the
 * list by invoking Control's protected On* handlers through reflection, aimed at the centre of a
 * cell's drawn rectangle. Assertions then read the grid's square states and the keys of the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ProbeAngleOperate;
using ProbeAngleOperate.ControlWrite;
using ProbeAngleOperate.Model;
using Xunit;

// CDataDefine's state is static, so the tests run one at a time.
[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

/// <summary>
/// Each test drives a real FormAngleOperate, shown as Program shows it, with the sample probe list
/// and no saved range or angle file.
/// </summary>
public class AngleWindowTests : IDisposable
{
    /// <summary>
    /// Probe angle files are named after the probe and kept in this folder, which Fresh clears and
    /// the save test reads.
    /// </summary>
    public static readonly string XmlFolder = Path.Combine(Application.StartupPath, "TempFolder", "XML");
    /// <summary>
    /// Range file written when the window closes; while it is absent, a new window uses
    /// CDataDefine's static range.
    /// </summary>
    public static readonly string ConfigFile = Path.Combine(Application.StartupPath, "Config", "Angle_Config.xml");
    const string Probe1 = "PROBE_D4L50", Probe2 = "PROBE_D2L30";
    const double No = -3600.0;  // CDataDefine.NotAngle

    /// <summary>
    /// Reassigned in Close_SavesTheRangeForTheNextWindow, so Dispose frees whichever window this
    /// field holds last.
    /// </summary>
    FormAngleOperate form;

    public AngleWindowTests()
    {
        // Fresh must run before the window opens, because the window reads the files and the
        // static range as it loads.
        Fresh();
        form = Open();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// No saved range or angle file, and the default range in CDataDefine.
    /// </summary>
    public static void Fresh()
    {
        // File.Delete does nothing when the file is absent, so a folder that is already clean is
        // fine.
        File.Delete(ConfigFile);
        foreach (string f in Directory.GetFiles(XmlFolder, "PROBE_*.xml"))
        {
            File.Delete(f);
        }
        // The static range is shared by every test, so a test that rebuilt the grid would
        // otherwise pass its range to the next. 0 to 105 by 7.5 gives 15 data rows and -180 to 180
        // by 7.5 gives 49 data columns, each plus one title line.
        CDataDefine.RowStart = 0; CDataDefine.RowEnd = 105; CDataDefine.RowIntervalNum = 7.5;
        CDataDefine.ColumnStart = -180; CDataDefine.ColumnEnd = 180; CDataDefine.ColumnIntervalNum = 7.5;
    }

    static FormAngleOperate Open()
    {
        FormAngleOperate f = new FormAngleOperate();
        // Show runs the form's load and DoEvents lets queued messages settle. Refresh then paints
        // the grid at once, before any test reads cell rectangles.
        f.Show();
        Application.DoEvents();
        f.Controls.Find("ctrl_AngleTable1", true)[0].Refresh();
        return f;
    }

    T Get<T>(string name) where T : Control
    {
        // Searches nested controls too and takes the first match, so a missing name throws.
        return (T)form.Controls.Find(name, true)[0];
    }

    Ctrl_AngleTable Grid { get { return Get<Ctrl_AngleTable>("ctrl_AngleTable1"); } }
    ComboBox Probes { get { return Get<ComboBox>("CtrlCombo_Probe"); } }
    ListBox AngleList { get { return Get<ListBox>("CtrlLB_AngleList"); } }
    CSingleSquareList Squares { get { return form.cSquareOperate.cSingleSquareList; } }

    /// <summary>
    /// Either angle may be -3600 to pick that row's or column's title square; an angle that is not
    /// on the grid gives null.
    /// </summary>
    CSingleSquare Cell(double a, double b)
    {
        return Squares.Find(a, b);
    }

    string[] Listed()
    {
        // List items are DictionaryEntry pairs whose keys are display names such as A15B-90.
        return AngleList.Items.Cast<DictionaryEntry>().Select(e => e.Key.ToString()).ToArray();
    }

    int SelectedCount()
    {
        int n = 0;
        for (int r = 0; r < Squares.RowNum; r++)
            for (int c = 0; c < Squares.ColumnNum; c++)
                if (Squares[r, c].IsSelect) n++;
        return n;
    }

    static void Raise(Control c, string method, EventArgs e)
    {
        // The On* handlers are protected, so reflection is what feeds synthetic events to a
        // control without a real message loop.
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
    }

    static MouseEventArgs At(CSingleSquare cell, MouseButtons button, int clicks = 1)
    {
        RectangleF r = cell.SquareRec;
        // Uses the centre of the square's drawn rectangle, truncated to whole pixels, so the hit
        // lands inside that cell.
        return new MouseEventArgs(button, clicks, (int)(r.X + r.Width / 2), (int)(r.Y + r.Height / 2), 0);
    }

    void Press(CSingleSquare cell, MouseButtons button = MouseButtons.Left)
    {
        Raise(Grid, "OnMouseDown", At(cell, button));
    }

    void DoubleClick(CSingleSquare cell)
    {
        // Presses first, matching the real order in which a mouse-down comes before the
        // double-click.
        Press(cell);
        Raise(Grid, "OnMouseDoubleClick", At(cell, MouseButtons.Left, 2));
    }

    void Click(string button)
    {
        Get<Button>(button).PerformClick();
    }

    void SetBoxes(string aFrom, string aTo, string aStep, string bFrom, string bTo, string bStep)
    {
        Get<TextBox>("CtruCTB_AFrom").Text = aFrom; Get<TextBox>("CtruCTB_ATo").Text = aTo; Get<TextBox>("CtruCTB_AStepDistance").Text = aStep;
        Get<TextBox>("CtruCTB_BFrom").Text = bFrom; Get<TextBox>("CtruCTB_BTo").Text = bTo; Get<TextBox>("CtruCTB_BStepDistance").Text = bStep;
    }

    string[] Boxes()
    {
        return new[] { "CtruCTB_AFrom", "CtruCTB_ATo", "CtruCTB_AStepDistance", "CtruCTB_BFrom", "CtruCTB_BTo", "CtruCTB_BStepDistance" }
            .Select(n => Get<TextBox>(n).Text).ToArray();
    }

    [Fact]
    public void Start_ListsProbesAndShowsDefaultGrid()
    {
        Assert.Equal(new object[] { Probe1, Probe2 }, Probes.Items.Cast<object>().ToArray());
        Assert.Equal(0, Probes.SelectedIndex);
        // 16 rows are 15 A angles plus the title row, and 50 columns are 49 B angles plus the
        // title column, so [15, 49] is the far corner, A105B180.
        Assert.Equal(16, Squares.RowNum);
        Assert.Equal(50, Squares.ColumnNum);
        Assert.Equal("A105B180", Squares[15, 49].GetDisplayName());
        Assert.Equal(new[] { "0", "105", "7.5", "-180", "180", "7.5" }, Boxes());
    }

    [Fact]
    public void ProbeSwitch_LoadsThatProbesSavedAngles()
    {
        // A15B-90 is saved under the second probe, then the grid is cleared and A30B0 is chosen
        // without saving. Switching to that probe must replace the unsaved choice with the
        // contents of its file.
        DoubleClick(Cell(15, -90));
        form.cSquareOperate.WriteAnglesThenToSquares(Probe2);
        Click("CtrlBut_Clear");
        DoubleClick(Cell(30, 0));

        Probes.SelectedIndex = 1;

        Assert.True(Cell(15, -90).IsSelect);
        Assert.False(Cell(30, 0).IsSelect);
        Assert.Equal(new[] { "A15B-90" }, Listed());
    }

    [Fact]
    public void AngleReadout_FollowsTheMouse()
    {
        TextBox a = Get<TextBox>("CtruCTB_AAngle"), b = Get<TextBox>("CtruCTB_BAngle");
        Raise(Grid, "OnMouseMove", At(Cell(22.5, -97.5), MouseButtons.None));
        Assert.Equal(new[] { "22.5", "-97.5" }, new[] { a.Text, b.Text });

        // Over a row title only the A angle is shown, and the B box stays empty.
        Raise(Grid, "OnMouseMove", At(Cell(45, No), MouseButtons.None));
        Assert.Equal(new[] { "45", "" }, new[] { a.Text, b.Text });

        Raise(Grid, "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(new[] { "", "" }, new[] { a.Text, b.Text });
    }

    [Fact]
    public void PressAndDrag_PressCellsRowsAndRectangles()
    {
        Press(Cell(15, -90));
        Assert.True(Cell(15, -90).IsPress);
        // Pressing a data cell also marks its row title and its column title.
        Assert.True(Cell(15, No).IsDisplayTop);
        Assert.True(Cell(No, -90).IsDisplayLeft);

        // Dragging from A15B-90 to A30B-75 presses the 3 by 3 block A 15..30, B -90..-75; A37.5
        // and B-67.5 lie outside it.
        Raise(Grid, "OnMouseMove", At(Cell(30, -75), MouseButtons.Left));
        Assert.True(Cell(22.5, -82.5).IsPress);
        Assert.True(Cell(30, -75).IsPress);
        Assert.False(Cell(37.5, -90).IsPress);
        Assert.False(Cell(15, -67.5).IsPress);

        // Pressing a row title presses that whole row and drops the earlier press.
        Press(Cell(45, No));
        Assert.True(Cell(45, 180).IsPress);
        Assert.False(Cell(15, -90).IsPress);
    }

    [Fact]
    public void DoubleClick_SelectsCellOrColumn()
    {
        DoubleClick(Cell(15, -90));
        Assert.True(Cell(15, -90).IsSelect);
        Assert.Equal(new[] { "A15B-90" }, Listed());

        // Double-clicking the B0 column title selects all 15 data cells of that column; together
        // with A15B-90 the list holds 16.
        DoubleClick(Cell(No, 0));
        Assert.True(Cell(0, 0).IsSelect);
        Assert.True(Cell(105, 0).IsSelect);
        Assert.Equal(16, Listed().Length);
    }

    [Fact]
    public void GridMenu_AddsAndDeletesPressedCellsOnlyOverAPressedCell()
    {
        ToolStripItem add = Grid.ContextMenuStrip.Items[0], delete = Grid.ContextMenuStrip.Items[1];
        Press(Cell(15, -90));
        Raise(Grid, "OnMouseMove", At(Cell(22.5, -82.5), MouseButtons.Left));

        // The pressed 2 by 2 block covers A 15..22.5, B -90..-82.5. A right press at A90B90 lies
        // outside it, so the menu's add does nothing there, while a right press inside adds all 4
        // cells.
        Press(Cell(90, 90), MouseButtons.Right);
        add.PerformClick();
        Assert.Equal(0, SelectedCount());

        Press(Cell(22.5, -90), MouseButtons.Right);
        add.PerformClick();
        Assert.Equal(4, SelectedCount());
        Assert.Equal(4, Listed().Length);

        Press(Cell(90, 90), MouseButtons.Right);
        delete.PerformClick();
        Assert.Equal(4, SelectedCount());

        Press(Cell(15, -82.5), MouseButtons.Right);
        delete.PerformClick();
        Assert.Equal(0, SelectedCount());
        Assert.Empty(Listed());
    }

    [Fact]
    public void AddOne_SelectsTheTypedCellWhenOnTheGrid()
    {
        // A10 lies between the 7.5 steps, so no cell matches it.
        Get<TextBox>("CtruCTB_AAngle").Text = "10";
        Get<TextBox>("CtruCTB_BAngle").Text = "-90";
        Click("CtrlBut_AddSingle");
        Assert.Equal(0, SelectedCount());

        // A value 1e-7 off a step still matches the A15 row, and adding the same cell again leaves
        // a single list entry.
        Get<TextBox>("CtruCTB_AAngle").Text = "14.9999999";
        Click("CtrlBut_AddSingle");
        Assert.True(Cell(15, -90).IsSelect);
        Get<TextBox>("CtruCTB_AAngle").Text = "15";
        Click("CtrlBut_AddSingle");
        Assert.True(Cell(15, -90).IsSelect);
        Assert.Equal(new[] { "A15B-90" }, Listed());
    }

    [Fact]
    public void AddAndDeleteMany_FollowTheStepsAndKeepOtherSelections()
    {
        DoubleClick(Cell(60, -90));
        // A 0..30 by 15 gives 0, 15 and 30, and B 0..90 by 45 gives 0, 45 and 90, so 9 cells; with
        // A60B-90 that makes 10. A7.5 is skipped because it is off the 15 step.
        SetBoxes("0", "30", "15", "0", "90", "45");
        Click("CtrlBut_AddMultiple");
        Assert.Equal(10, SelectedCount());
        Assert.True(Cell(30, 45).IsSelect);
        Assert.False(Cell(7.5, 0).IsSelect);
        Assert.Equal(10, Listed().Length);

        // Deleting many reads the same boxes, so it removes those 9 cells and keeps A60B-90.
        Click("CtrlBut_DeleteMultiple");
        Assert.Equal(new[] { "A60B-90" }, Listed());

        // A start of 40 above the end of 30 is refused with a tip, and the selection stays as it
        // was.
        SetBoxes("40", "30", "15", "0", "90", "45");
        string tip = "";
        Assert.False(form.SetSelectStateByStepDistance(true, ref tip));
        Assert.Equal("起始角不能大于终止角!", tip);
        Assert.Equal(1, SelectedCount());
    }

    [Fact]
    public void SetRange_RebuildsTheGrid()
    {
        // 0..100 by 15 ends at 90, the last whole step under 100, giving 7 rows plus the title, so
        // an A7.5 row no longer exists.
        SetBoxes("0", "100", "15", "-180", "180", "7.5");
        Click("CtrlBut_SetSquareSelectArea");
        Assert.Equal(8, Squares.RowNum);
        Assert.NotNull(Cell(90, 0));
        Assert.Null(Cell(7.5, 0));

        // B running from 90 down to 0 is refused, and the grid keeps its 8 by 50 size.
        SetBoxes("0", "100", "15", "90", "0", "7.5");
        string tip = "";
        Assert.False(form.SetSquareAreaByStepDistance(ref tip));
        Assert.Equal(8, Squares.RowNum);
        Assert.Equal(50, Squares.ColumnNum);
    }

    [Fact]
    public void Clear_EmptiesSelectionsAndList()
    {
        DoubleClick(Cell(15, -90));
        DoubleClick(Cell(No, 0));
        Click("CtrlBut_Clear");
        Assert.Equal(0, SelectedCount());
        Assert.Empty(Listed());
    }

    [Fact]
    public void AngleList_DeleteKeyClearsEntriesAndClickPressesCell()
    {
        DoubleClick(Cell(15, -90));
        DoubleClick(Cell(30, 0));
        DoubleClick(Cell(45, 90));
        // Items 0 and 2 are A15B-90 and A45B90, in the order they were added. Delete removes those
        // entries and unselects their cells.
        AngleList.ClearSelected();
        AngleList.SetSelected(0, true);
        AngleList.SetSelected(2, true);
        Raise(AngleList, "OnKeyDown", new KeyEventArgs(Keys.Delete));
        Assert.Equal(new[] { "A30B0" }, Listed());
        Assert.False(Cell(15, -90).IsSelect);
        Assert.False(Cell(45, 90).IsSelect);

        // Clicking a list entry presses its cell on the grid.
        AngleList.SelectedIndex = 0;
        Raise(AngleList, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.True(Cell(30, 0).IsPress);
    }

    [Fact]
    public void Save_WritesComputedEntriesThatANewWindowShows()
    {
        DoubleClick(Cell(0, 0));
        DoubleClick(Cell(105, -180));
        Assert.True(form.cSquareOperate.WriteAnglesThenToSquares(Probe1));

        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(XmlFolder, Probe1 + ".xml"));
        XmlNodeList entries = doc.SelectNodes("/dataroot/" + Probe1);
        // The file holds one entry per selected cell, with computed values such as radius 2 and
        // zero Z 50 for A0B0.
        Assert.Equal(2, entries.Count);
        XmlNode zero = doc.SelectSingleNode("/dataroot/" + Probe1 + "[NAME='A0B0']");
        Assert.Equal("2", zero["R"].InnerText);
        Assert.Equal("50", zero["ZERO_Z"].InnerText);

        // A new window opens on the first probe and reads its file back into the grid.
        FormAngleOperate second = Open();
        try
        {
            Assert.True(second.cSquareOperate.cSingleSquareList.Find(0, 0).IsSelect);
            Assert.True(second.cSquareOperate.cSingleSquareList.Find(105, -180).IsSelect);
        }
        finally
        {
            second.Dispose();
        }

        File.Delete(Path.Combine(XmlFolder, Probe1 + ".xml"));
        // With no probe chosen, Create writes no probe file.
        Probes.SelectedIndex = -1;
        Click("CtrlBut_Create");
        Assert.Empty(Directory.GetFiles(XmlFolder, "PROBE_*.xml"));
    }

    [Fact]
    public void Close_SavesTheRangeForTheNextWindow()
    {
        SetBoxes("0", "100", "15", "-90", "90", "30");
        Click("CtrlBut_SetSquareSelectArea");
        Click("CtrlBut_Cancel");
        Assert.True(File.Exists(ConfigFile));

        // The statics go back to their defaults (RowStart is already 0), so the reopened window's
        // range can only come from the saved file.
        CDataDefine.RowEnd = 105; CDataDefine.RowIntervalNum = 7.5;
        CDataDefine.ColumnStart = -180; CDataDefine.ColumnEnd = 180; CDataDefine.ColumnIntervalNum = 7.5;
        form = Open();
        // The A end shows 90, the last whole step of 15 under 100. B -90..90 by 30 gives 7 columns
        // plus the title.
        Assert.Equal(new[] { "0", "90", "15", "-90", "90", "30" }, Boxes());
        Assert.Equal(8, Squares.RowNum);
        Assert.Equal(8, Squares.ColumnNum);
    }
}
