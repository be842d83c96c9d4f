// Does Unity's part: creates a MultiSplineFollower, opens its inspector through [CustomEditor] and draws it once.
using UnityEditor;
using UnityEngine.Splines;

SplineContainer Container(int knots) => new() { Spline = new Spline { Knots = new BezierKnot[knots] } };

var first = new SplineRoute { splineStart = Container(3), splineEnd = Container(2) };
var follower = new MultiSplineFollower
{
    routes = [first, null, new SplineRoute()],
    routes1 = [new SplineRoute { splineStart = Container(0), splineEnd = new SplineContainer() }],
};
Editor.CreateEditor(follower).OnInspectorGUI();
System.Console.WriteLine($"Start knot {first.startKnotIndex}, end knot {first.endKnotIndex}");
