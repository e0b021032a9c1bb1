/// <summary>
/// Holds the chapter list and the current index: SetChapter stores the index and notifies
/// OnChapterChange listeners, and GetChapter(-1) returns the current chapter.
/// </summary>
[System.Serializable]
public class Chapter
{
    public string prefix;
}

public class ChapterMgr : MonoSingleton<ChapterMgr>
{
    public static event System.Action OnChapterChange;

    public Chapter[] chapters;
    int current;

    public Chapter GetChapter(int index)
    {
        // -1 means the current chapter.
        return chapters[index == -1 ? current : index];
    }

    public void SetChapter(int index)
    {
        current = index;
        OnChapterChange?.Invoke();
    }
}
