using UnityEngine;

public class BG : MonoBehaviour
{
    private float timer;
    /// <summary>
    /// Seconds between color changes; zero or less changes color every frame.
    /// </summary>
    public float t;

    private Color newColor;

    int c;    

    void Start()
    {
        
    }

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= t)
        {
            // The integer overload excludes the maximum, giving 1 to 4, one per case below.
            c = Random.Range(1, 5);

            switch (c)
            {
                case 1:
                    newColor = Color.green;
                    break;
                case 2:
                    newColor = Color.yellow;
                    break;
                case 3:
                    newColor = Color.gray;
                    break;
                case 4:
                    newColor = Color.white;
                    break;
            }

            GetComponent<Renderer>().material.color = newColor;

            // Resetting to zero drops any time past t, so intervals run slightly long.
            timer = 0;
        }
    }
}
