using UnityEngine;

public class DontDestroyObject : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        // Keeps the whole GameObject across scene loads. Unity applies this only to root
        // GameObjects.
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {

    }
}
