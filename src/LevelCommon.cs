using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Subclasses override OnCallback; the base does nothing.
/// </summary>
public abstract class Callbackable : MonoBehaviour
{
    public virtual void OnCallback() { }
}

public class LevelCommon : MonoBehaviour
{
}
