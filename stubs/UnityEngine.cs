// Stand-in for the Unity engine, which is not on these machines: only the members that the scripts
// call. Calls that act outside the code write one line naming themselves, as Debug.Log does.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI { }

namespace UnityEngine {
    public class MonoBehaviour {
        public static void print(object message) => Debug.Log(message);
    }

    public class GameObject {
        /// <summary>
        /// Only logs here, unlike Unity, which would change the active state of the object and its
        /// children.
        /// </summary>
        public void SetActiveRecursively(bool state) => Debug.Log("GameObject.SetActiveRecursively " + state);
    }

    public class Sprite { }

    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
    }

    public static class Mathf {
        public const float PI = (float)Math.PI;
        public static float Sqrt(float f) => (float)Math.Sqrt(f);
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
        public static float Acos(float f) => (float)Math.Acos(f);
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }

    public static class Random {
        private static readonly System.Random random = new System.Random();
        // max is exclusive, as in Unity's int overload.
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public struct Ray {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public class Transform {
        public string tag;
        public Vector3 position;
    }

    public struct RaycastHit {
        public Vector3 point;
        public Transform transform;
    }

    public static class Physics {
        // The scene's colliders: flat surfaces at the height of their position.y, added by the caller
        // who plays the scene.
        public static readonly List<Transform> surfaces = new List<Transform>();

        /// <summary>
        /// Treats each surface as an endless flat plane and keeps the nearest hit within range,
        /// unlike Unity, which tests real collider shapes.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
            hitInfo = new RaycastHit();
            foreach (Transform surface in surfaces) {
                float distance = (surface.position.y - ray.origin.y) / ray.direction.y;
                if (distance >= 0 && distance <= maxDistance) {
                    maxDistance = distance;
                    hitInfo.transform = surface;
                    hitInfo.point = new Vector3(ray.origin.x + ray.direction.x * distance, surface.position.y,
                        ray.origin.z + ray.direction.z * distance);
                }
            }
            return hitInfo.transform != null;
        }
    }

    public static class Debug {
        public static void Log(object message) => Console.WriteLine(message);
        /// <summary>
        /// Draws nothing here, unlike Unity, which draws the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }

    public static class PlayerPrefs {
        /// <summary>
        /// Values live only in memory for this process, unlike Unity, which saves them between
        /// runs.
        /// </summary>
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public class AsyncOperation {
        public bool isDone;
        public float progress;
    }

    public static class Application {
        // The stand-in loads at once.
        public static AsyncOperation LoadLevelAsync(string name) {
            Debug.Log("Application.LoadLevelAsync " + name);
            return new AsyncOperation { isDone = true, progress = 1 };
        }
        public static void LoadLevel(string name) => Debug.Log("Application.LoadLevel " + name);
        public static void Quit() => Debug.Log("Application.Quit");
    }
}
