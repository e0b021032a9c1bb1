/*
 * Keeps a single manager object alive across scene loads and sets a static flag once its singleton
 * setup has run.
 */
using UnityEngine;
using UnityEngine.UI;
using MoreMountains.CorgiEngine;
    
public class GlobalMgr : MonoSingleton<GlobalMgr>
{
    public static bool Instantiated = false;

    protected override void SingletonAwake()
    {
        Instantiated = true;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
