/*
 * Plays a list of particle effects on a schedule: Start stops every effect, and once start is set,
 * each fixed step fires any effect whose time has been reached, each only once.
 */
using UnityEngine;

public class CGEffectDelayPlayer : MonoBehaviour
{
    public GameObject[] effects;
    /// <summary>
    /// Seconds from start for each entry of effects, index for index, so it must be at least as
    /// long as effects.
    /// </summary>
    public float[] times;
    private bool[] playThisEffect;
    public float timeAdjust;
    private float timer;
    public bool start = false;
    // Use this for initialization
    void Start()
    {
        playThisEffect = new bool[effects.Length];
        for (int i = 0; i < effects.Length; i++)
        {
            StopEffect(effects[i]);
            playThisEffect[i] = false;
        }
    }

    private void StopEffect(GameObject effect)
    {
        var particleSystems = effect.GetComponentsInChildren<ParticleSystem>();

        foreach (ParticleSystem ps in particleSystems)
        {
            ps.Stop();
        }
    }
    // Update is called once per frame
    void FixedUpdate()
    {
        if (start)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                // timeAdjust moves the schedule earlier: with times[i] 2 and timeAdjust 0.5 the
                // effect fires once timer passes 1.5.
                if (!playThisEffect[i] && (times[i] < timer + timeAdjust))
                {
                    PlayEffect(effects[i]);
                    playThisEffect[i] = true;
                }
            }
            timer += Time.deltaTime;
        }
    }

    private void PlayEffect(GameObject effect)
    {
        var particleSystems = effect.GetComponentsInChildren<ParticleSystem>();

        foreach (ParticleSystem ps in particleSystems)
        {
            // Clearing first restarts the effect from no particles.
            ps.Clear();
            ps.Play();
        }
    }
}
