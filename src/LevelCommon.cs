/*
 * Holds an empty callback hook for subclasses, plus a background component that, on each chapter
 * change, shows only the child named after the current chapter's prefix.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class Callbackable : MonoBehaviour
{
    public virtual void OnCallback() { }
}

public class LevelCommon : MonoBehaviour
{
}

public class ChapterBG : MonoBehaviour
{
    private void OnEnable()
    {
        ChapterMgr.OnChapterChange += OnChapterChange;
    }

    private void OnDisable()
    {
        ChapterMgr.OnChapterChange -= OnChapterChange;
    }

    void OnChapterChange()
    {
        var ch = MonoSingleton<ChapterMgr>.Instance.GetChapter(-1);
        foreach (Transform child in transform)
        {
            var go = child.gameObject;
            // Names must match exactly, so if no child matches the prefix, every child ends up
            // hidden.
            go.SetActive(go.name.Equals(ch.prefix));
        }
    }
}

public class LevelSelectController : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
