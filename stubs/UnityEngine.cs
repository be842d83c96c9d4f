// Stand-in for Unity's engine: only the members the project calls.
namespace UnityEngine;

public class Object { }

public class MonoBehaviour : Object { }

public class GUIStyle { }

public static class GUI
{
    public static bool changed;
}
