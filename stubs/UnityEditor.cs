// Stand-in for Unity's editor: only the members the project calls. It draws the inspector as text lines on
// standard output and reads the designer's picks from standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor;

public class CustomEditor(Type inspectedType) : Attribute
{
    public Type inspectedType = inspectedType;
}

public class Editor
{
    public Object target;

    // The default fields: one line per public field.
    public virtual void OnInspectorGUI()
    {
        foreach (var field in target.GetType().GetFields()) Console.WriteLine($"{field.Name}: {field.GetValue(target)}");
    }

    public static Editor CreateEditor(Object target)
    {
        var type = typeof(Editor).Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<CustomEditor>()?.inspectedType == target.GetType());
        var editor = (Editor)Activator.CreateInstance(type);
        editor.target = target;
        return editor;
    }
}

public enum MessageType { Info, Warning }

public static class EditorStyles
{
    public static GUIStyle boldLabel = new(), miniBoldLabel = new();
}

public static class EditorUtility
{
    public static void SetDirty(Object target) => Console.WriteLine($"{target.GetType().Name} marked dirty");
}

public static class EditorGUILayout
{
    public static void Space() => Console.WriteLine();

    public static void LabelField(string label, GUIStyle style) => Console.WriteLine(label);

    public static void BeginVertical(string style) { }

    public static void EndVertical() { }

    public static void HelpBox(string message, MessageType type) => Console.WriteLine($"{type}: {message}");

    // A number naming another option is a change; anything else keeps the current index.
    public static int Popup(string label, int selectedIndex, string[] displayedOptions)
    {
        Console.WriteLine($"{label} [{string.Join(", ", displayedOptions)}]: {selectedIndex}");
        if (int.TryParse(Console.ReadLine(), out int pick) && pick >= 0 && pick < displayedOptions.Length
            && pick != selectedIndex)
        {
            GUI.changed = true;
            return pick;
        }
        return selectedIndex;
    }
}
