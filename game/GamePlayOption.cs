/*
 * Routes sprite animation events to the pause and option UI of the current mode. surviveOrDemoName
 * picks SurviveUIController for "Survive" or GameUIController for "Demo", and the event's
 * stringParameter picks the option, resume or pause call.
 */
using UnityEngine;
using EasyMotion2D;

public class GamePlayOption : MonoBehaviour
{
    public string surviveOrDemoName = string.Empty;

    void Start()
    {

    }

    void Update()
    {

    }

    public void AnimationEventTrigger(SpriteAnimationEvent evt)
    {
        // Names are compared exactly, so any other mode name or parameter does nothing; a single
        // event matches at most one call.
        if (surviveOrDemoName == "Survive")
        {            
            if (evt.stringParameter == "InvokeOption")
                SurviveUIController.usingIn.Invoke_OptionZombie();

            if (evt.stringParameter == "InvokeResume")
                SurviveUIController.usingIn.Invoke_Resume();

            if (evt.stringParameter == "PauseGame")
                SurviveUIController.usingIn.Invoke_PauseGameZombie();                        
        }

        if (surviveOrDemoName == "Demo")
        {
            if (evt.stringParameter == "InvokeOption")
                GameUIController.usingIn.Invoke_OptionZombie();

            if (evt.stringParameter == "InvokeResume")
                GameUIController.usingIn.Invoke_Resume();

            if (evt.stringParameter == "PauseGame")
                GameUIController.usingIn.Invoke_PauseGameZombie();
        }
    }
}
