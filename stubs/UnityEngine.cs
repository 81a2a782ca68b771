// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum RuntimePlatform { Android, IPhonePlayer }

    public static class Application
    {
        public static RuntimePlatform platform;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GameObject
    {
    }

    public static class Time
    {
        public static float time;
        internal static List<(float due, Action call)> calls = new();

        public static void Advance(float seconds)
        {
            time += seconds;
            foreach (var call in calls.FindAll(c => c.due <= time))
            {
                calls.Remove(call);
                call.call();
            }
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();

        public MonoBehaviour()
        {
            // Awake runs in the constructor here; Unity calls it after creating the component.
            Call("Awake");
        }

        void Call(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public static void DontDestroyOnLoad(object target)
        {
        }

        public void Invoke(string methodName, float time)
        {
            // Fires only via Time.Advance, not on Unity's frame loop.
            Time.calls.Add((Time.time + time, () => Call(methodName)));
        }
    }
}
