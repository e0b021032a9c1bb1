using UnityEngine;

/// <summary>
/// As the object wakes, holds it as the static Instance of T, then calls SingletonAwake.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = (T)this;
        SingletonAwake();
    }

    protected virtual void SingletonAwake() { }
}
