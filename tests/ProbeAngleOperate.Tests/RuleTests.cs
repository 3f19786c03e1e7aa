/*
 * Checks CDataDefine's static conversions and square rules directly, without a window. Each test
 * starts from the default range and loads the sample probe list, so that probe lookups succeed.
 */
using System;
using ProbeAngleOperate.Model;
using Xunit;

/// <summary>
/// The rules the window's jobs rest on, with the default grid range and the sample probe list.
/// </summary>
public class RuleTests
{
    const double No = -3600.0;  // CDataDefine.NotAngle

    public RuleTests()
    {
        AngleWindowTests.Fresh();
        new CXMLOperate().ReadProbeListParameters();
    }

    [Fact]
    public void RowsAndColumns_FromAngles()
    {
        // Indexes count the title line. A15 is (15-0)/7.5 = 2 steps, so row 3; B0 is (0+180)/7.5 =
        // 24 steps, so column 25. Angles off a step give -1, and -3600 gives the title index 0.
        Assert.Equal(3, CDataDefine.GetRowsByAAngle(15));
        Assert.Equal(25, CDataDefine.GetColumnByBAngle(0));
        Assert.Equal(-1, CDataDefine.GetRowsByAAngle(10));
        Assert.Equal(-1, CDataDefine.GetColumnByBAngle(-100));
        Assert.Equal(0, CDataDefine.GetRowsByAAngle(No));
        Assert.Equal(0, CDataDefine.GetColumnByBAngle(No));
    }

    [Fact]
    public void MaxValueUnderTheTop_IsTheLastWholeStep()
    {
        // (100-0)/7.5 is 13.33 steps, and 13 whole steps make 97.5. A top that lies on a step,
        // such as 180, comes back unchanged.
        Assert.Equal(97.5, CDataDefine.GetMaxValueUnderTheTopValue(0, 100, 7.5));
        Assert.Equal(180, CDataDefine.GetMaxValueUnderTheTopValue(-180, 180, 7.5));
    }

    static CAngleAdjustResult Saved(double a, double b, string probe)
    {
        CAngleAdjustResult angle = new CAngleAdjustResult { Alpha = a, Beta = b };
        Assert.True(CDataDefine.SetAngleSaveValues(angle, probe));
        return angle;
    }

    [Fact]
    public void SaveValues_FromTheProbesInstallData()
    {
        // With A at 90 the probe lies along Y, so its whole length of 50 becomes zero Y.
        CAngleAdjustResult level = Saved(90, 0, "PROBE_D4L50");
        Assert.Equal(2, level.Radius);
        Assert.Equal(0, level.Zero_x, 9);
        Assert.Equal(50, level.Zero_y, 9);
        Assert.Equal(0, level.Zero_z, 9);
        Assert.False(level.mark);

        // At 135 the length of 30 splits into 30·sin 135° on Y and 30·cos 135° on Z. AngleZ is A
        // in radians, and mark is false at 90 but true here.
        CAngleAdjustResult past = Saved(135, 0, "PROBE_D2L30");
        Assert.Equal(1, past.Radius);
        Assert.Equal(30 * Math.Sqrt(0.5), past.Zero_y, 9);
        Assert.Equal(-30 * Math.Sqrt(0.5), past.Zero_z, 9);
        Assert.Equal(3 * Math.PI / 4, past.AngleZ, 9);
        Assert.True(past.mark);

        // An unknown probe name gives false.
        Assert.False(CDataDefine.SetAngleSaveValues(new CAngleAdjustResult(), "NO_SUCH_PROBE"));
    }

    static CSingleSquare Square(double a, double b)
    {
        CSingleSquare square = new CSingleSquare(false, true);
        square.cAngle.Alpha = a;
        square.cAngle.Beta = b;
        return square;
    }

    [Fact]
    public void Squares_KindAndName()
    {
        // -3600 on both axes makes the corner square. On B only it makes a row title named by A,
        // on A only a column title named by B, and on neither a data square.
        Assert.Equal(eSquareProper.OriginPoint, Square(No, No).SquareProper);
        Assert.Equal("A\\B", Square(No, No).GetDisplayName());
        Assert.Equal(eSquareProper.RowTitle, Square(15, No).SquareProper);
        Assert.Equal("15", Square(15, No).GetDisplayName());
        Assert.Equal(eSquareProper.ColumnTitle, Square(No, -90).SquareProper);
        Assert.Equal("-90", Square(No, -90).GetDisplayName());
        Assert.Equal(eSquareProper.Data, Square(15, -90).SquareProper);
        Assert.Equal("A15B-90", Square(15, -90).GetDisplayName());
    }
}
