/*
 * Drives the follower's inspector with scripted console input, then checks the printed text, the
 * knot indices written back and the dirty mark.
 */
using System;
using System.IO;
using UnityEditor;
using UnityEngine;
using UnityEngine.Splines;
using Xunit;

public class MultiSplineFollowerEditorTests
{
    static SplineContainer Container(int knots) => new() { Spline = new Spline { Knots = new BezierKnot[knots] } };

    /// <summary>
    /// Swaps console output and input, and clears GUI.changed first so a change left by an earlier
    /// draw cannot mark this one dirty.
    /// </summary>
    static string Draw(MultiSplineFollower follower, string input)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        GUI.changed = false;
        Editor.CreateEditor(follower).OnInspectorGUI();
        return output.ToString();
    }

    [Fact]
    public void PicksAreWrittenBackAndMarkDirty()
    {
        var route = new SplineRoute { splineStart = Container(3), splineEnd = Container(2) };
        // Input lines answer the popups in order: start gets 2, end gets 1.
        string output = Draw(new MultiSplineFollower { routes = [route] }, "2\n1\n");
        Assert.Equal((2, 1), (route.startKnotIndex, route.endKnotIndex));
        Assert.Contains("[Knot 0, Knot 1, Knot 2]", output);
        Assert.Contains("marked dirty", output);
    }

    [Fact]
    public void NoPickKeepsStoredIndexAndIsNotDirty()
    {
        var route = new SplineRoute { splineStart = Container(2), startKnotIndex = 5 };
        // Empty input leaves the out-of-range index 5 as stored and marks nothing dirty.
        string output = Draw(new MultiSplineFollower { routes = [route] }, "");
        Assert.Equal(5, route.startKnotIndex);
        Assert.DoesNotContain("dirty", output);
    }

    [Fact]
    public void HintsAndRouteNumbers()
    {
        var noKnots = new SplineRoute { splineStart = Container(0) };
        var noSpline = new SplineRoute { splineEnd = new SplineContainer() };
        // The null entry prints nothing, yet labels still follow array position, so the others
        // read Route 2 and Route 3.
        string output = Draw(new MultiSplineFollower { routes = [null, noKnots, noSpline] }, "");
        Assert.DoesNotContain("Nhóm 1", output);
        Assert.DoesNotContain("Route 1", output);
        Assert.Contains("Route 2\nWarning: SplineStart không có knot nào.\nInfo: Chưa gán splineEnd\nRoute 3\n"
            + "Info: Chưa gán splineStart\nWarning: SplineEnd không có knot nào.", output);
    }
}
