using UnityEngine;

public class Hearts : MonoBehaviour
{
    // The player's full hearts.
    public static int health = 3;
}
