using UnityEngine;

/// <summary>
/// As the object wakes, holds it as the static Instance of T, then calls SingletonAwake.
/// </summary>
public class Sngltn<T> : MonoBehaviour where T : Sngltn<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = (T)this;
        SingletonAwake();
    }

    protected virtual void SingletonAwake() { }
}
