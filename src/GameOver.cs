/*
 * Tracks whether this trigger overlaps a collider tagged "Yol". It sets AracHareket.OrnekAl.temas
 * to true on entry and false on exit, and ignores other tags.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
    private float slope;
    private float sn;

    public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag != "Yol")
            return;

        AracHareket.OrnekAl.temas = true;
    }

    public void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag != "Yol")
            return;

        AracHareket.OrnekAl.temas = false;
    }

	
}
