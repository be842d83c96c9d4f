// Stand-in for Unity's Splines package: only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine.Splines;

public struct BezierKnot { }

public class Spline
{
    public IEnumerable<BezierKnot> Knots = [];
}

public class SplineContainer : MonoBehaviour
{
    public Spline Spline;
}
