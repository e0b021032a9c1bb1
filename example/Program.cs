// The start: does Unity's part (see README.md).
using System;
using System.Collections.Generic;
using MoreMountains.CorgiEngine;
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.LoadScene("Level1");
// Records the Level1 stars from args[0], a comma list where only "1" counts as collected, so
// "1,0,1" gives true, false, true.
Singleton<RetroAdventureProgressManager>.Instance.Scenes.Add(new RetroAdventureScene
{
    SceneName = "Level1",
    CollectedStars = Array.ConvertAll(args[0].Split(','), star => star == "1")
});
new GameObject("GlobalMgr").AddComponent<GlobalMgr>();
var chapterMgr = new GameObject("ChapterMgr").AddComponent<ChapterMgr>();
chapterMgr.chapters = new[] { new Chapter { prefix = "Forest" }, new Chapter { prefix = "Cave" } };

var background = new GameObject("ChapterBG");
var shown = new List<GameObject> { new GameObject("Forest"), new GameObject("Cave") };
shown.ForEach(child => child.transform.SetParent(background.transform));
// The children are attached first, because AddComponent runs Awake and OnEnable at once and
// ChapterBG may look for them there.
background.AddComponent<ChapterBG>();
for (int id = 0; id < 3; id++)
{
    shown.Add(new GameObject("Star" + id));
    shown[^1].AddComponent<RetroStar>().StarID = id;
    // AddComponent never calls Start, so it is sent by hand.
    shown[^1].SendMessage("Start");
}
// args[1] picks the chapter index; SetChapter then raises OnChapterChange for every listener.
chapterMgr.SetChapter(int.Parse(args[1]));

Console.WriteLine("GlobalMgr.Instantiated: " + GlobalMgr.Instantiated);
shown.ForEach(go => Console.WriteLine(go.name + ": " + (go.activeSelf ? "shown" : "hidden")));
