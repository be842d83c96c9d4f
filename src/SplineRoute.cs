/*
 * Pairs start and end splines, each with a chosen knot index.
 */
using System;
using UnityEngine.Splines;

[Serializable]
public class SplineRoute
{
    public SplineContainer splineStart;
    public int startKnotIndex;
    public SplineContainer splineEnd;
    public int endKnotIndex;
}
