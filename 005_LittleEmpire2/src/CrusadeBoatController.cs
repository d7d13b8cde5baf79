/*
 * Moves a singleton boat object through a four-state cycle driven from Update. DoEnter activates
 * it and eases it in from a point beside its resting spot. It then stays at rest in Flight until
 * DoExit slides it linearly to the mirrored point on the other side and deactivates it. Each move
 * may carry a callback that runs once when the move finishes. Awake captures the resting spot and
 * both offsets before either move can run.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Camera;

public class CrusadeBoatController : MonoBehaviour
{
    private enum BoatState
    {
        Inactive,
        Entering,
        Flight,
        Exiting,
    }

    private const float ENTER_TIME = 1f;
    private const float EXIT_TIME = 1f;
    private const float LOOK_AT_RADIUS = 50f;

    private BoatState _state = BoatState.Inactive;
    private System.Action onEnterComplete;
    private System.Action onExitComplete;
    private Vector3 initalLocalPos;
    private Vector3 localPosRight;
    private Vector3 localPosLeft;
    private float enterStartTime;
    private float exitStartTime;
    private float enterPorgress;
    private float enterSpeedBoost = 1f;

    private static CrusadeBoatController instance;
    public static CrusadeBoatController Instance
    {
        get { return instance; }
        private set { instance = value; }
    }

    void Awake()
    {
        // The offsets are captured only while initalLocalPos is still zero, so a boat whose
        // resting spot is exactly its parent's origin has no offsets set here.
        if (initalLocalPos == Vector3.zero)
        {
            initalLocalPos = transform.localPosition;
            // The point 50 units along the boat's own x axis, mapped from world space into the
            // parent's space so it can be assigned to localPosition.
            localPosRight = transform.parent.transform.InverseTransformPoint(transform.TransformPoint(LOOK_AT_RADIUS, 0, 0));
            // This mirrors the right point through the resting spot: a rest of (10,0,0) and a
            // right point of (60,0,0) give a left point of (-40,0,0).
            localPosLeft = initalLocalPos + (initalLocalPos - localPosRight);
        }
    }

	// Use this for initialization
	void Start()
    {
        // Instance stays null until Start has run, which needs the object to be active for a
        // frame.
        Instance = this;
	}

    void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    #region Update
    void Update()
    {
        switch (_state)
        {
            case BoatState.Entering:
                UpdateEnter();
                break;

            case BoatState.Exiting:
                UpdateExit();
                break;

            case BoatState.Flight:
                UpdateFlight();
                break;
        }
    }

    void UpdateEnter()
    {
        // The boost is recomputed after each step and used on the next one. It shrinks toward 0.05
        // as progress nears 1, so the entry eases out. At progress 0.5 the boost is 0.525, so
        // progress then rises about 0.525 per second.
        enterPorgress += Time.deltaTime * enterSpeedBoost / ENTER_TIME;
        enterSpeedBoost = Mathf.Lerp(1f, 0.05f, enterPorgress);
        transform.localPosition = Vector3.Lerp(localPosRight, initalLocalPos, enterPorgress);
        if (enterPorgress >= 1f)
        {
            transform.localPosition = initalLocalPos;
            _state = BoatState.Flight;
            if (onEnterComplete != null)
            {
                // The callback is cleared after it runs, so it fires only once per entry.
                onEnterComplete();
                onEnterComplete = null;
            }
        }
    }

    void UpdateExit()
    {
        // Exit is linear in real game time: EXIT_TIME of 1 means a one-second slide.
        float percent = Mathf.Clamp01((Time.time - exitStartTime) / EXIT_TIME);
        transform.localPosition = Vector3.Lerp(initalLocalPos, localPosLeft, percent);
        if (percent >= 1f)
        {
            HideBoat();
        }
    }

    void HideBoat()
    {
        // The boat is put back at its resting spot before it is deactivated, so a later entry or
        // immediate entry starts from a known position.
        transform.localPosition = initalLocalPos;
        _state = BoatState.Inactive;
        gameObject.SetActive(false);
        if (onExitComplete != null)
        {
            onExitComplete();
            onExitComplete = null;
        }
    }

    void UpdateFlight()
    {

    }
    #endregion

    /// <summary>
    /// This neither activates the object nor changes the pending entry callback.
    /// </summary>
    public void DoEnterImmediately()
    {
        transform.localPosition = initalLocalPos;
        _state = BoatState.Flight;
    }

    public void DoEnter(System.Action onComplete = null)
    {
        Logger.Log("Crusade Boat: Enter");

        // A new call replaces any callback still pending from an earlier entry.
        onEnterComplete = onComplete;

        gameObject.SetActive(true);
        transform.localPosition = localPosRight;
        enterStartTime = Time.time;
        _state = BoatState.Entering;
        enterPorgress = 0;
    }

    /// <summary>
    /// With immediately set, the boat hides at once and onComplete runs straight away.
    /// </summary>
    public void DoExit(bool immediately, System.Action onComplete = null)
    {
        Logger.Log("Crusade Boat: Exit");

        if (immediately)
        {
            onExitComplete = onComplete;
            HideBoat();
            return;
        }

        // The boat is not activated here, so its exit only animates if it is already active.
        exitStartTime = Time.time;
        onExitComplete = onComplete;
        _state = BoatState.Exiting;
    }
}
