/*
 * Extends the star pickup so that, after the base start-up, it deactivates itself if the progress
 * manager marks it collected in the active scene.
 */
using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.CorgiEngine
{
    [AddComponentMenu("Corgi Engine/Items/Retro Star")]
    public class RetroStar : Star
    {
        protected override void Start()
        {
            base.Start ();

            DisableIfAlreadyCollected();
        }

        protected virtual void DisableIfAlreadyCollected()
        {
            foreach (RetroAdventureScene scene in Singleton<RetroAdventureProgressManager>.Instance.Scenes)
            {
                // The length check keeps StarID inside CollectedStars, so a star whose ID lies
                // past the recorded entries stays active.
                if (scene.SceneName == UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                    && scene.CollectedStars.Length > StarID
                    && scene.CollectedStars[StarID])
                {
                    Disable();
                }
            }
        }

        protected virtual void Disable()
        {
            this.gameObject.SetActive(false);
        }
    }
}
