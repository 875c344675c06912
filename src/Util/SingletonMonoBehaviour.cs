/*
 * Gives each derived view type T one static instance, which registers itself when its Awake runs.
 * OpenView either instantiates a prefab from Resources and attaches T to it, or reactivates the
 * existing instance.
 */
using UnityEngine;
using System;

namespace Util
{
    public class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
    {
        private static T _instance;
        protected static GameObject prefGo;
        public static T Instance
        {
            get
            {
                 
                return _instance;
            }
        }

        public static bool Exists
        {
            get;
            private set;
        }

        public static void OpenView(string path)
        {
            if (Instance == null)
            {
                GameObject prefab = Resources.Load(path) as GameObject;
                prefGo = UnityEngine.Object.Instantiate(prefab) as GameObject;
                // On an active object, AddComponent runs Awake at once, which sets _instance, so
                // Instance is non-null afterward.
                prefGo.AddComponent<T>();
            }
            else
            {
                if (!Instance.gameObject.activeSelf)
                    Instance.gameObject.SetActive(true);
            }
        }

        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = (T)this;
                Exists = true;
            }
            else if (_instance != this)
            {
                throw new System.InvalidOperationException(
                    "Can't have two instances of a view");
            }
        }
    }
}
