/*
 * Shows a hint image that fades in over 0.5 s, holds, and fades out over the last second before
 * destroying itself at maxTime. It spins at speed degrees per second.
 */
using UnityEngine;
using UnityEngine.UI;

public class Hint : MonoBehaviour
{
    Image img;
    public float maxTime = 4;

    float t;

    public float speed = 360;

    // Use this for initialization
    void Start()
    {
        img = GetComponent<Image>();
        
        t = 0;

        img.color = new Color(1, 1, 1, 0);
    }


    // Update is called once per frame
    void Update()
    {
        t += Time.deltaTime;

        float a = 1;

        if (t < 0.5f)
        {
            a = t / 0.5f;
        }
        else
            if (t > maxTime - 1)
        {
            // With maxTime 4, alpha drops from 1 at 3 s to 0 at 4 s.
            a = maxTime - t;
        }

        if (t > maxTime)
        {
            t = maxTime;

            Destroy(gameObject);
        }

        transform.eulerAngles -= Vector3.forward * Time.deltaTime * speed;

        img.color = new Color(1, 1, 1, a);
    }
}
