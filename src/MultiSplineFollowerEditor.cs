/*
 * Draws the inspector for a MultiSplineFollower. It first draws the default fields, then walks
 * three route arrays with one shared helper. For each route that is set, it shows knot dropdowns
 * for the start and end splines and writes the chosen indices back onto the route. Any change
 * marks the object dirty so the edits are saved.
 */
using UnityEditor;
using UnityEngine;
using System;
using System.Linq;

[CustomEditor(typeof(MultiSplineFollower))]
public class MultiSplineFollowerEditor : Editor
{
    public override void OnInspectorGUI()
    {
        // Vẽ các trường mặc định
        base.OnInspectorGUI();

        MultiSplineFollower follower = (MultiSplineFollower)target;

        // The three groups are drawn in this fixed order with the same helper, so they get the
        // same layout and checks.
        DrawRouteGroup(follower.routes, "Routes (Nhóm 0)");
        DrawRouteGroup(follower.routes1, "Routes1 (Nhóm 1)");
        DrawRouteGroup(follower.routes2, "Routes2 (Nhóm 2)");

        // GUI.changed also covers the popup edits, which write straight into the route objects;
        // without SetDirty those index changes might not be saved.
        if (GUI.changed)
        {
            EditorUtility.SetDirty(follower);
        }
    }

    private void DrawRouteGroup(SplineRoute[] routeArray, string groupLabel)
    {
        // A null array draws nothing at all, not even its group label.
        if (routeArray == null) return;

        EditorGUILayout.Space();
        EditorGUILayout.LabelField(groupLabel, EditorStyles.boldLabel);

        for (int i = 0; i < routeArray.Length; i++)
        {
            var route = routeArray[i];
            if (route == null) continue;

            EditorGUILayout.BeginVertical("box");
            EditorGUILayout.LabelField($"Route {i + 1}", EditorStyles.miniBoldLabel);

            // Hiển thị dropdown knot cho line 1
            if (route.splineStart != null)
            {
                var spline = route.splineStart.Spline;
                // A missing Spline counts as zero knots, so it shows the warning box instead of a
                // popup.
                int knotCount = spline?.Knots.Count() ?? 0;
                if (knotCount > 0)
                {
                    // The labels are 0-based to match the stored index: a spline with 3 knots
                    // lists "Knot 0" to "Knot 2", and picking "Knot 2" stores 2.
                    string[] knotNames = Enumerable.Range(0, knotCount).Select(k => $"Knot {k}").ToArray();
                    route.startKnotIndex = EditorGUILayout.Popup("Start Knot", route.startKnotIndex, knotNames);
                }
                else
                {
                    EditorGUILayout.HelpBox("SplineStart không có knot nào.", MessageType.Warning);
                }
            }
            else
            {
                EditorGUILayout.HelpBox("Chưa gán splineStart", MessageType.Info);
            }

            // Hiển thị dropdown knot cho line 2
            if (route.splineEnd != null)
            {
                var spline = route.splineEnd.Spline;
                int knotCount = spline?.Knots.Count() ?? 0;
                if (knotCount > 0)
                {
                    string[] knotNames = Enumerable.Range(0, knotCount).Select(k => $"Knot {k}").ToArray();
                    // This works the same way as the start knot, but it reads and writes
                    // endKnotIndex from splineEnd.
                    route.endKnotIndex = EditorGUILayout.Popup("End Knot", route.endKnotIndex, knotNames);
                }
                else
                {
                    EditorGUILayout.HelpBox("SplineEnd không có knot nào.", MessageType.Warning);
                }
            }
            else
            {
                EditorGUILayout.HelpBox("Chưa gán splineEnd", MessageType.Info);
            }

            EditorGUILayout.EndVertical();
        }
    }
}
