// Stand-in for the Unity engine, so the scripts in src/ build and run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's frame loop: each behaviour active in the hierarchy gets Start once before its
    /// first Update, then Update, every frame.
    /// </summary>
    public static class PlayerLoop
    {
        public static void RunFrame(IEnumerable<GameObject> roots, float length)
        {
            Time.deltaTime = length * Time.timeScale;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject root in roots)
            {
                Collect(root, behaviours);
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                // Unity also skips a behaviour whose enabled flag is off; this stub has no such
                // flag.
                if (!behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    // Only Start and Update are called here. Unity also sends Awake and OnEnable,
                    // which this stub never calls.
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    Call(behaviour, "Update");
                }
            }
        }

        static void Collect(GameObject gameObject, List<MonoBehaviour> behaviours)
        {
            if (!gameObject.activeSelf)
            {
                return;
            }
            behaviours.AddRange(gameObject.GetComponents<MonoBehaviour>());
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                Collect(gameObject.transform.GetChild(i).gameObject, behaviours);
            }
        }

        static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
            {
                ((Action)method.CreateDelegate(typeof(Action), behaviour))();
            }
        }
    }
}
