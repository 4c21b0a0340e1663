/*
 * Plays a sequence of splash screen tweens, each forward and then backward, and enables the
 * ActivateAfterInit component after the last one. Start activates the first screen, and OnStart
 * records the running tween. Each OnStep call moves the state from Playing to Reverse, then from
 * Reverse to the next screen. Pressing any key while a splash is playing reverses it early.
 */
using UnityEngine;
using DG.Tweening;

public class SplashLauncher : MonoBehaviour
{
    private enum AnimationState
    {
        None,
        Playing,
        Reverse,
        Complete
    }
    public DOTweenAnimation [] splashScreens;

    private DOTweenAnimation currentSplash;
    private int currentIndex;
    private AnimationState currentState;
    [SerializeField]
    private ActivateAfterInit activate;

    void Start()
    {
        currentState = AnimationState.None;
        splashScreens[0].gameObject.SetActive(true);

    }
    private void Update()
    {
        if (Input.anyKeyDown)
        {
            // Only a playing splash is reversed, so keys pressed while reversing or between
            // screens are ignored.
            if (currentState == AnimationState.Playing)
            {
                currentSplash.tween.PlayBackwards();
                currentState = AnimationState.Reverse;
            }
        }
    }

    public void OnStart(DOTweenAnimation anim)
    {
        currentSplash = anim;
        currentState = AnimationState.Playing;
    }


    public void OnStep()
    {
        
        switch (currentState)
        {
            case AnimationState.Playing:
                currentSplash.tween.PlayBackwards();
                currentState = AnimationState.Reverse;
                break;
            // A finished reverse activates the next screen, and the state stays Complete until
            // OnStart is called for that screen.
            case AnimationState.Reverse:
                currentState = AnimationState.Complete;
                currentIndex++;
                if (currentIndex < splashScreens.Length)
                {
                    splashScreens[currentIndex].gameObject.SetActive(true);
                }
                else
                {
                    activate.enabled = true;
                }
                break;
        }
        
    }
}
