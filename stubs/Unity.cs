// Stand-ins for Unity's UnityEngine and the Messenger event script: only the members this project calls.
using System;

namespace UnityEngine
{
    public class ScriptableObject
    {
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

public static class Messenger
{
    public static event Action<string> Listeners;

    public static void Broadcast(string eventType)
    {
        Listeners?.Invoke(eventType);
    }
}
