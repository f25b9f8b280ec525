/*
 * Turns pointer input into DOTween animations of a RectTransform four parents above this object.
 * Style sets the target to 40x40 or 80x80 and picks "-small" or "-large" state names by width.
 * GetState builds each state from a template object under the style parent, reading its size,
 * scale, position and UITweenStyle settings. Pointer handlers update isOver and isDown and call
 * Tween, which resizes the target, returns it to the default offset, then runs haptics and sound.
 * Start assigns target, so Tween relies on Start having run first.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

// Basic UI Button Script from Tween UI -> eg. can detect and trigger events.

public class TweenButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{

    // Target UI Element
    public RectTransform target;

    // Tween Style
    public string style;

    public enum ButtonStyles
    {
        Custom,
        SmallSquare,
        LargeSquare
    }

    public enum ResizeTypes
    {
        Scale,
        Size
    }

    public ResizeTypes resizeType;

    // Events
    public enum ButtonEvents
    {
        None,
        CloseWindow,
        ClosePage
    }

    public ButtonEvents eventType;

    // Sounds
    public enum SoundTypes
    {
        None,
        Hover,
        Select,
        Deny,
        Back
    }

    // Editor
    public bool offsetEnabled;

    // Properties of each state
    [System.Serializable]
    public class ButtonState
    {
        public float scale;
        public Vector2 size;
        public Vector3 offset;
        public float duration;
        public Ease ease;
        public float overshoot;
    }

    // Enable/Disable Haptics/Sound Tweens
    public static bool overHaptic;
    public static bool overSound;

    // Haptic Values
    public static float hapticDuration;
    public static float hapticAmplitude;
    public static float hapticFrequency;

    // Button States
    public ButtonState stateDefault;
    public ButtonState stateOver;
    public ButtonState stateDown;

    // Events
    public UnityEvent onClick;

    // Internal States
    private bool isDown;
    private bool isOver;
    private Vector3 startPosition;
    private bool isStarted = false;
    private ButtonState currentState;


    /// <summary>
    /// Start replaces any Inspector value of target with GetTarget and then snaps to the default
    /// offset. isStarted lets OnEnable repeat the snap only after that first run, because on first
    /// activation OnEnable runs before Start.
    /// </summary>
    public void Start()
    {
        // Update Target
        target = GetTarget();

        //Called When Cinema UI Is Enabled
        StartPosition();
        isStarted = true;
    }

    public void OnEnable()
    {
        if (isStarted) StartPosition();
    }

    private void StartPosition()
    {

        // Only x and y of the offset position the target; the z component is reused as a rotation
        // angle in degrees about the Z axis.
        Vector2 offset = new Vector2(stateDefault.offset.x, stateDefault.offset.y);

        target.GetComponent<RectTransform>().anchoredPosition = offset;
        target.transform.localRotation = Quaternion.Euler(0, 0, stateDefault.offset.z);
    }


    // Calclulate Start Position
    private void StartPosition(float sizeX, float sizeY, bool isDefault)
    {
        // The y value is lowered by half the height, so sizeY 80 with offset y 10 gives -30.
        // newPos.z is -0.02 times offset z, so a z of 45 gives -0.9. Only that z reaches the 0.2
        // second move.
        startPosition = new Vector3(stateDefault.offset.x, stateDefault.offset.y - (sizeY / 2), 0);

        Vector3 newPos = startPosition;

        newPos.z -= (stateDefault.offset.z * 0.02F);

        if (isDefault)
        {
            target.DOLocalMove(new Vector3(stateDefault.offset.x, stateDefault.offset.y, newPos.z), 0.2f);
            target.DOLocalRotate(new Vector3(0, 0, stateDefault.offset.z), 0.2f, RotateMode.Fast);
        }
    }

    // Sets style Based On Name
    public void Style(string name)
    {
        style = name;
        target = GetTarget();

        string size = "";

        // Small Style
        if (target.rect.width <= 45)
        {
            size = "-small";

            target.sizeDelta = new Vector2(40, 40);

        }
        // Large Style
        else
        {
            size = "-large";
            target.sizeDelta = new Vector2(80, 80);
        }

        // Get States
        stateDefault = GetState(size + "-default");
        stateOver = GetState(size + "-over");
        stateDown = GetState(size + "-down");
    }

    //Button OnClick
    public void OnPointerClick(PointerEventData eventData)
    {
        onClick.Invoke();
    }

    // On Pointer Over
    public void OnPointerEnter(PointerEventData eventData)
    {
        isOver = true;

        Tween(stateOver, true);

    }

    // On Pointer Exit
    public void OnPointerExit(PointerEventData eventData)
    {
        isOver = false;
        Tween(stateDefault, true);
    }

    // On Pointer Down
    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
        Tween(stateDown, true);
    }

    // On Pointer Up
    public void OnPointerUp(PointerEventData eventData)
    {
        isDown = false;
        // On release the button goes back to the over state if the pointer is still inside,
        // otherwise to the default state.
        Tween(isOver ? stateOver : stateDefault, true);
    }

    // Tween Buttons
    public void Tween(string name)
    {
        // The name must match a direct child of the style parent, because GetState looks it up
        // with Find.
        Tween(GetState(name));
    }

    // Get State
    private ButtonState GetState(string name)
    {
        // The style parent is three levels up, so it is a direct child of the target. Scale is
        // taken from localScale.x only, and overshoot is fixed at 2.7. An Unset ease falls back to
        // OutElastic, and a zero duration falls back to 0.7 seconds.
        GameObject styleParent = transform.parent.parent.parent.gameObject;
        GameObject stateObj = styleParent.transform.Find(name).gameObject;

        ButtonState state = new ButtonState();

        state.size = stateObj.GetComponent<RectTransform>().sizeDelta;
        state.scale = stateObj.GetComponent<RectTransform>().localScale.x;
        state.offset = stateObj.transform.localPosition;
        state.overshoot = 2.7f;

        Ease ease = stateObj.GetComponent<UITweenStyle>().ease;
        float duration = stateObj.GetComponent<UITweenStyle>().duration;

        if (ease == Ease.Unset)
        {
            state.ease = Ease.OutElastic;
        }
        else state.ease = ease;

        if (duration == 0)
        {
            state.duration = 0.7f;
        }
        else state.duration = duration;

        return state;
    }

    // Get target parent
    private RectTransform GetTarget()
    {
        return transform.parent.parent.parent.parent.GetComponent<RectTransform>();
    }

    // Internal Tween
    private void Tween(ButtonState state, bool tweenSound = true)
    {
        // Nothing happens while the target's parent has an x scale of zero or below, and
        // currentState is left unchanged.
        if (target.parent.localScale.x > 0)
        {
            //Width and Height
            Vector2 size = state.size;

            // Adjust for scale
            if (state.scale != 1)
            {
                // Scale is folded into sizeDelta rather than localScale, so a size of 80x80 with
                // scale 1.2 tweens to 96x96.
                size.x = size.x * state.scale;
                size.y = size.y * state.scale;
            }

            // With auto-kill on, the tween is killed once it completes, so none pile up.
            target.DOSizeDelta(size, state.duration).SetEase(state.ease, state.overshoot).SetAutoKill(true);

            // Because isDefault is true, every state change moves and rotates the target back to
            // the default offset, so the over and down offsets never move it.
            StartPosition(size.x, size.y, true);

            // Execute Vibration and Sound 
            Success(tweenSound);

            currentState = state;

        }
    }

    // Tween events
    private void Success(bool tweenSound)
    {
        if (tweenSound)
        {
            // Haptics run only while hovered and only when the static overHaptic flag is set.
            // Sound needs a Sound component on this same object and is passed whether the pointer
            // is held down.
            if (isOver && overHaptic) Vibrate(hapticDuration, hapticFrequency, hapticAmplitude);

            // Play sounds
            Sound sound = GetComponent<Sound>();
            if (sound != null) sound.Play(isDown);
        }
    }

    #region Vibrate

    /// <summary>
    /// An optional play haptic Feedback function
    /// </summary>
    public void Vibrate(float duration, float frequency, float amplitude)
    {
    }

    #endregion Vibrate
}
