// A plain stand-in for the Unity engine, with only what the scripts and the example use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => GetComponent<Transform>();
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class GameObject
    {
        internal List<MonoBehaviour> components = new();
        public bool activeSelf = true;
        public GameObject() => AddComponent<Transform>();
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform : MonoBehaviour
    {
        List<Transform> children = new();
        public void SetParent(Transform parent) => parent.children.Add(this);
        /// <summary>
        /// Unlike Unity, which by default skips inactive objects, this stub gathers components from
        /// every child, active or not.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => gameObject.components.OfType<T>().Concat(children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();
    }

    public class Animator : MonoBehaviour
    {
        Dictionary<string, float> floats = new();
        public string state;
        public float speed = 1f;
        public float playbackTime;
        public void Play(string stateName) => state = stateName;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new() { name = state };
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.GetValueOrDefault(name);
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        public bool IsName(string name) => this.name == name;
    }
}

namespace UnityEngine.UI { }
