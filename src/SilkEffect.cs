/*
 * Spawns silkCount copies of silkObject at random spots inside this trigger zone when an object on
 * layer 10 enters. Each frame it stretches the second point of every copy's LineRenderer to that
 * object's position, while each line's first point stays at another random spot in the zone.
 * Leaving the zone destroys the copies and stops the tracking.
 */
using UnityEngine;

public class SilkEffect : MonoBehaviour
{
    private Transform m_transform;
    public Transform silkObject;
    public int silkCount = 5;
    private Transform m_player;
    private bool playerIn;
    private GameObject[] silks;
    private LineRenderer[] lines;
    // Use this for initialization
    void Start()
    {
        m_transform = transform;
    }

    // Update is called once per frame
    void Update()
    {
        // Tracking needs both an active entry and a tracked transform; m_player is cleared on
        // exit.
        if (playerIn && silks.Length > 0 && m_player)
        {
            for (int i = 0; i < silkCount; i++)
            {
                lines[i].SetPosition(1, m_player.position);
            }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 10)
        {
            playerIn = true;
            m_player = other.gameObject.transform;
            // Fresh arrays are built on every entry, sized by silkCount at that moment.
            silks = new GameObject[silkCount];
            lines = new LineRenderer[silkCount];
            for (int i = 0; i < silkCount; i++)
            {
                // Offsets span half the zone's scale each way: a scale z of 4 gives spawnZ in -2..2. X
                // stays at the zone's position.
                float spawnZ = Random.Range(-m_transform.localScale.z / 2, m_transform.localScale.z / 2);
                float spawnY = Random.Range(-m_transform.localScale.y / 2, m_transform.localScale.y / 2);
                silks[i] = Instantiate(silkObject.gameObject, m_transform.position + new Vector3(0, spawnY, spawnZ), Quaternion.identity);
                lines[i] = silks[i].GetComponent<LineRenderer>();
            }
            // Start points get their own random draw within the same ranges, separate from the
            // spawn offsets.
            for (int i = 0; i < silkCount; i++)
            {
                float startZ = Random.Range(-m_transform.localScale.z / 2, m_transform.localScale.z / 2);
                float startY = Random.Range(-m_transform.localScale.y / 2, m_transform.localScale.y / 2);
                lines[i].SetPosition(0, m_transform.position + new Vector3(0, startY, startZ));
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == 10)
        {
            playerIn = false;
            m_player = null;
            for (int i = 0; i < silkCount; i++)
            {
                Destroy(silks[i]);
            }
        }
    }
}
