/*
 * Holds three serialized arrays of start-to-end spline routes.
 */
using UnityEngine;

public class MultiSplineFollower : MonoBehaviour
{
    public SplineRoute[] routes;
    public SplineRoute[] routes1;
    public SplineRoute[] routes2;
}
