// A stand-in for the Unity player loop, coroutines, time and random numbers: not the engine.
// Engine is the stand-in's own: the start and the tests call it to load a scene and run the loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<string> logged = new HashSet<string>();
        static long frames, fixedSteps;

        internal static double time => frames / 60.0;

        // The data folder: GAME_DATA, else a folder under the user's home.
        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("GAME_DATA");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data") : folder;
            }
        }

        // Starts afresh, as a new run of the player: no objects, time 0, ads not initialised.
        public static void NewScene()
        {
            objects.Clear();
            behaviours.Clear();
            logged.Clear();
            frames = fixedSteps = 0;
            Advertisements.Advertisement.Reset();
        }

        // Awake, then Start, on each MonoBehaviour.
        public static void Start()
        {
            Call("Awake");
            Call("Start");
        }

        // Runs the loop for that much game time: FixedUpdate every 0.02 s, Update every frame of 1/60 s, then the routines.
        public static void Run(float seconds)
        {
            for (long end = frames + (long)Math.Round(seconds * 60.0); frames < end;)
            {
                frames++;
                Time.deltaTime = 0.02f;
                while ((fixedSteps + 1) * 6 <= frames * 5)
                {
                    fixedSteps++;
                    Call("FixedUpdate");
                }
                Time.deltaTime = 1f / 60f;
                Call("Update");
                foreach (MonoBehaviour behaviour in behaviours.ToArray())
                    foreach (MonoBehaviour.Routine routine in behaviour.routines.ToArray())
                        if (!behaviour.destroyed && behaviour.routines.Contains(routine) && routine.wake <= time + 1e-6)
                            Resume(behaviour, routine);
            }
        }

        static void Call(string method)
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
                if (!behaviour.destroyed && behaviour.owner.activeInHierarchy)
                    try
                    {
                        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Log(e.InnerException);
                    }
        }

        // Runs a routine up to its next yield; one that throws ends, and the exception is logged.
        internal static void Resume(MonoBehaviour behaviour, MonoBehaviour.Routine routine)
        {
            try
            {
                if (routine.body.MoveNext())
                    routine.wake = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
                else
                    behaviour.routines.Remove(routine);
            }
            catch (Exception e)
            {
                behaviour.routines.Remove(routine);
                Log(e);
            }
        }

        // Player.log in the data folder, each distinct message once, with where it was thrown.
        static void Log(Exception e)
        {
            string where = string.Join(Environment.NewLine, e.StackTrace.Split(Environment.NewLine).TakeWhile(line => !line.Contains("System.Reflection.") && !line.Contains("InvokeStub_")));
            string message = e.GetType().Name + ": " + e.Message + Environment.NewLine + where + Environment.NewLine;
            if (logged.Add(message))
            {
                Directory.CreateDirectory(DataFolder);
                File.AppendAllText(Path.Combine(DataFolder, "Player.log"), message);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        internal class Routine
        {
            internal IEnumerator body;
            internal double wake;
        }

        internal readonly List<Routine> routines = new List<Routine>();

        public void StartCoroutine(IEnumerator routine)
        {
            var started = new Routine { body = routine };
            routines.Add(started);
            Engine.Resume(this, started);
        }

        public void StopCoroutine(IEnumerator routine) => routines.RemoveAll(r => r.body == routine);

        public void StopAllCoroutines() => routines.Clear();
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        public static int Range(int minInclusive, int maxExclusive) => generator.Next(minInclusive, maxExclusive);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }
}
