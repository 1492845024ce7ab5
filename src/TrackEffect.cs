/*
 * Flies each child transform from startPos toward endPos over roughly timer seconds, weaving
 * sideways by a per-child random amount shaped by spreadCurve. Start collects the children and
 * rolls their seeds, and Update steps them forward. OnDisable puts them back at startPos with new
 * seeds and a reset clock, so the next enable replays the flight.
 */
using UnityEngine;

public class TrackEffect : MonoBehaviour
{
    private Transform m_transform;
    public Vector3 startPos = new Vector3(0, 0, 0);
    public Vector3 endPos = new Vector3(1, 1, 1);
    public float timer = 1f;
    public int scaleMul = 1;
    public AnimationCurve spreadCurve;

    private Transform[] m_particles;
    private float[] RamSeedX;
    private float[] RamSeedY;
    // Use this for initialization
    void Start()
    {
        m_transform = transform;
        if (m_transform.childCount > 0)
        {
            m_particles = new Transform[m_transform.childCount];
            RamSeedX = new float[m_transform.childCount];
            RamSeedY = new float[m_transform.childCount];
            for (int i = 0; i < m_transform.childCount; i++)
            {
                m_particles[i] = m_transform.GetChild(i);
            }
        }
        m_timer = timer;
        CreatParticles();
    }

    private void OnDisable()
    {
        if (m_particles != null)
        {
            for (int i = 0; i < m_particles.Length; i++)
            {
                if (m_particles[i] != null)
                {
                    m_particles[i].position = startPos;
                    m_particles[i].LookAt(endPos);
                    RamSeedX[i] = Random.Range(-timer, timer);
                    RamSeedY[i] = Random.Range(0, timer);
                }
            }
        }
        m_timer = timer;
        distance = Vector3.Distance(startPos, endPos);
        Debug.Log("kaishi");
    }

    float m_timer;
    float distance;
    // Update is called once per frame
    void Update()
    {
        if (m_particles != null && m_particles.Length > 0)
        {
            m_timer -= Time.deltaTime;
            // Forward speed is distance over timer: if startPos and endPos are 10 apart and timer
            // is 2, each child moves 5 units per second.
            var move = distance / timer * Time.deltaTime;
            for (int i = 0; i < m_particles.Length; i++)
            {
                // A child stops moving once it is within 0.1 of endPos.
                if (m_particles[i] != null && Vector3.Distance(m_particles[i].position, endPos) > 0.1f)
                {
                    m_particles[i].LookAt(endPos);
                    // Translate works in local space after LookAt, so z is the forward step and x,
                    // y are sideways offsets. The curve is sampled at m_timer/timer, which runs
                    // from 1 down to 0 and goes below 0 once timer has elapsed.
                    m_particles[i].Translate(spreadCurve.Evaluate(m_timer / timer) * move * RamSeedX[i] * scaleMul, spreadCurve.Evaluate(m_timer / timer) * move * RamSeedY[i] * scaleMul, move);
                }
            }
        }
    }

    private void CreatParticles()
    {
        if (m_particles != null)
        {
            for (int i = 0; i < m_particles.Length; i++)
            {
                m_particles[i].LookAt(endPos);
                // X seeds span -timer..timer and Y seeds 0..timer, so local X drift can go either
                // way while local Y drift follows the sign of the curve.
                RamSeedX[i] = Random.Range(-timer, timer);
                RamSeedY[i] = Random.Range(0, timer);
            }
        }
        distance = Vector3.Distance(startPos, endPos);
    }
}
