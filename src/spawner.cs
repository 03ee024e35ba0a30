/*
 * Each frame picks one of seven rolls at random. If the shared cooldown has passed and that ball's
 * condition holds, it spawns that prefab at a random x between -2.5 and 2.5, at this object's
 * height. All types share nextFire, so any spawn delays every type by 0.3 to 1 second. Some types
 * unlock at score thresholds read from score.scores, and hearts appear only while Hearts.health is
 * below 2.
 */
using UnityEngine;

public class spawner : MonoBehaviour {
	public GameObject baskeball;
	public GameObject soccerball;
	public GameObject goldenBall;
	public GameObject baseball;
    public GameObject heart;
    public GameObject football;
    public GameObject beachball;
	
	private float n;
	private float basketRoll;
    private int rand;
	private Vector2 pos;

    /// <summary>
    /// Time in seconds after which the next spawn of any type is allowed.
    /// </summary>
    public float nextFire;
 	public float fireRate;

    void Update()
    {
        // The integer overload excludes 7, giving 0 to 6. A roll of 0 matches no case, and a roll
        // whose condition fails also spawns nothing that frame, so the next frame rolls again.
        rand = Random.Range (0, 7);

        switch (rand)
        {
            case 1:

			    if (Time.time > nextFire) 
                {
                    n = Random.Range(-2.5f, 2.5f);
				    pos = new Vector2(n, transform.position.y);
				
				    // The integer overload gives 0 to 9, so values 0 to 7 (8 of 10) spawn a
				    // basketball and 8 or 9 spawn a golden ball.
				    basketRoll = Random.Range(0, 10);
				    if (basketRoll < 8f)
				    {
					    Instantiate(baskeball, pos, Quaternion.identity);
				    }
				    else 
				    {
					    Instantiate(goldenBall, pos, Quaternion.identity);
				    }

                    // Rerolled after each spawn, so the gap differs every time.
                    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
			    }

                break;
		
		    case 2:

                if (Time.time > nextFire && score.scores >= 20)
                {
                    n = Random.Range(-2.5f, 2.5f);
                    pos = new Vector2(n, transform.position.y);
				
				    Instantiate (soccerball, pos, Quaternion.identity);

                    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
                }

                break;

            case 3:

                if (Time.time > nextFire && score.scores >= 40)
                {
                    n = Random.Range(-2.5f, 2.5f);
                    pos = new Vector2(n, transform.position.y);
				
				    Instantiate (baseball, pos, Quaternion.identity);
				
				    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
                }

                break;

            case 4:

                if (Time.time > nextFire && Hearts.health < 2)
                {
                    n = Random.Range(-2.5f, 2.5f);
                    pos = new Vector2(n, transform.position.y);
				
				    Instantiate (heart, pos, Quaternion.identity);
				
				    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
                }

                break;

            case 5:

                if (Time.time > nextFire && score.scores >= 80)
                {
                    n = Random.Range(-2.5f, 2.5f);
                    pos = new Vector2(n, transform.position.y);
				
				    Instantiate (football, pos, Quaternion.identity);

                    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
                }

                break;

            case 6:

                if (Time.time > nextFire && score.scores >= 120)
                {
                    n = Random.Range(-2.5f, 2.5f);
                    pos = new Vector2(n, transform.position.y);
				
				    Instantiate (beachball, pos, Quaternion.identity);
				
				    fireRate = Random.Range(0.3f, 1f);
			        nextFire = Time.time + fireRate;
                }	

                break;
        }
    }
}
